/*
 * Drives the item reinforcement window: a main item and a material (sub) item are placed in two
 * slots, and the window shows current and next-level stats, success rate, bonus rate and cost.
 * SetMainItem fills the left/right stat columns and the cost, and SetSubItem adds the success rate
 * and the material's options. removeSub clears the material again. m_MainObj and m_SubObj hold the
 * chosen items between these calls and the final request. A click checks gold, then starts a
 * reinforcement animation; Update polls it and, when it ends, sends the network request by serial
 * or by equip position.
 */
using UnityEngine;

class ItemReinforceWindow : BaseWindow
{
	/// <summary>
	/// Indexes m_Animations; Count sizes that array, so new animations must be added before it.
	/// </summary>
	public enum AniType
	{
		Reinforce = 0,
		Success,
		Fail,
		Count
	};

	/// <summary>
	/// Indexes m_UILabel. The value of count sizes the array, so a new label must be inserted
	/// before count and also looked up in Init.
	/// </summary>
	private enum LabelType
	{
		title1 = 0,
		title2,
		success,
		successRate,
		bonusRate,
		reinforceCost,

		nameL,
		stats1L,
		stats2L,
		stats3L,
		stats4L,
		empty1L,
		empty2L,
		empty3L,
		empty4L,

		nameR,
		stats1R,
		stats2R,
		stats3R,
		stats4R,
		empty1R,
		empty2R,
		empty3R,
		empty4R,

		stats_plus1,
		stats_plus2,
		stats_plus3,
		stats_plus4,

		count,
	};

	/// <summary>
	/// Indexes the material option rows; Count (3) sizes m_SubOpHead and m_lblSubOption and bounds
	/// the loops over them.
	/// </summary>
	public enum OptionType
	{
		Option1 = 0,
		Option2,
		Option3,
		Count
	}

	UILabel[] m_UILabel;

	/// <summary>
	/// Item placed in the main slot; set by SetMainItem and read by SetSubItem, the click handler
	/// and RequestItemReinforce.
	/// </summary>
	AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_MainObj = null;
	/// <summary>
	/// Material item; null until SetSubItem accepts one and again after removeSub.
	/// </summary>
	AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_SubObj = null;

	ItemUI m_MainUI = null;
	ItemUI m_SubUI = null;

	GameObject[] m_SubOpHead = new GameObject[(int)OptionType.Count];
	UILabel[] m_lblSubOption = new UILabel[(int)OptionType.Count];

	/// <summary>
	/// Sprite over the reinforce button. It is shown while no material is set and hidden once
	/// SetSubItem accepts one.
	/// </summary>
	UISprite m_sprBlock;

	/// <summary>
	/// One Animation per AniType. Update matches them by name, and a Component's name is its
	/// GameObject's name, so these names must equal the strings used in Update and
	/// StartReinforcement.
	/// </summary>
	Animation[] m_Animations;
	/// <summary>
	/// True from OnPlayAnimation until Update sees m_PlayAniName stop playing.
	/// </summary>
	bool bAniPlay;
	string m_PlayAniName;

	string LogTag = "[ItemReinforceWindow] : {0}";



	protected override void Init()
	{
		base.Init();

		// Every slot of m_UILabel is filled below with a fixed child path. A renamed child in the
		// prefab makes Find return null for that entry.
		m_UILabel = new UILabel[(int)LabelType.count];
		m_UILabel[(int)LabelType.title1] = transform.Find("Root/Sprite/Label").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.title2] = transform.Find("Root/LabelChange").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.success] = transform.Find("Root/LabelSuccess").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.successRate] = transform.Find("Root/LabelSuccessRate").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.bonusRate] = transform.Find("Root/LabelBnusRate").GetComponent<UILabel>();

		m_UILabel[(int)LabelType.nameL] = transform.Find("Root/ItemLabelStat/LabelItemName").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats1L] = transform.Find("Root/ItemLabelStat/LabelItem01").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats2L] = transform.Find("Root/ItemLabelStat/LabelItem02").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats3L] = transform.Find("Root/ItemLabelStat/LabelItem03").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats4L] = transform.Find("Root/ItemLabelStat/LabelItem04").GetComponent<UILabel>();

		m_UILabel[(int)LabelType.empty1L] = transform.Find("Root/ItemLabelStat/LabelItem01_Empty").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.empty2L] = transform.Find("Root/ItemLabelStat/LabelItem02_Empty").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.empty3L] = transform.Find("Root/ItemLabelStat/LabelItem03_Empty").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.empty4L] = transform.Find("Root/ItemLabelStat/LabelItem04_Empty").GetComponent<UILabel>();

		m_UILabel[(int)LabelType.nameR] = transform.Find("Root/ItemLabelStatResult/LabelItemName").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats1R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat01").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats2R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat02").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats3R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat03").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats4R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat04").GetComponent<UILabel>();

		m_UILabel[(int)LabelType.empty1R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat01_Empty").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.empty2R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat02_Empty").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.empty3R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat03_Empty").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.empty4R] = transform.Find("Root/ItemLabelStatResult/LabelItemStat04_Empty").GetComponent<UILabel>();

		m_UILabel[(int)LabelType.stats_plus1] = transform.Find("Root/ItemLabelStatResult/LabelItemStat01_plus").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats_plus2] = transform.Find("Root/ItemLabelStatResult/LabelItemStat02_plus").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats_plus3] = transform.Find("Root/ItemLabelStatResult/LabelItemStat03_plus").GetComponent<UILabel>();
		m_UILabel[(int)LabelType.stats_plus4] = transform.Find("Root/ItemLabelStatResult/LabelItemStat04_plus").GetComponent<UILabel>();

		m_UILabel[(int)LabelType.reinforceCost] = transform.Find("Root/LabelCost").GetComponent<UILabel>();

		m_MainUI = transform.Find("Root/SlotMain/ItemUI").GetComponent<ItemUI>();
		m_SubUI = transform.Find("Root/SlotSub/ItemUI").GetComponent<ItemUI>();

		m_sprBlock = transform.Find("Root/ButtonReinforcement/Sprite_block").GetComponent<UISprite>();

		m_Animations = new Animation[(int)AniType.Count];

		m_Animations[(int)AniType.Reinforce] = transform.Find("Ani_Reinforcement").GetComponent<Animation>();
		m_Animations[(int)AniType.Success] = transform.Find("Ani_Success").GetComponent<Animation>();
		m_Animations[(int)AniType.Fail] = transform.Find("Ani_Failed").GetComponent<Animation>();

		// Builds child names from i + 1. For example, i = 0 finds LabelLineHead1 and
		// LabelOption01.
		for (int i = 0; i < (int)OptionType.Count; ++i)
		{
			m_SubOpHead[i] = transform.Find(string.Format("Root/SlotSub/LabelLineHead{0}", i + 1)).gameObject;
			m_lblSubOption[i] = transform.Find(string.Format("Root/SlotSub/LabelOption0{0}", i + 1)).GetComponent<UILabel>();
		}
	}

	public override void Open()
	{
		base.Open();

		// Both slots start hidden; they are shown only by SetMainItem or SetSubItem.
		m_MainUI.gameObject.SetActive(false);
		m_SubUI.gameObject.SetActive(false);
	}

	public override void Close()
	{
		base.Close();
	}

	/// <summary>
	/// Polls each frame for the end of the animation started by OnPlayAnimation. This polling is
	/// what chains the reinforcement animation to the network request.
	/// </summary>
	void Update()
	{
		if (bAniPlay)
		{
			for (int i = 0; i < m_Animations.GetLength(0); ++i)
			{
				// Only the animation named in m_PlayAniName counts; it must have stopped playing
				// before its follow-up runs.
				if (m_Animations[i].name.Equals(m_PlayAniName) && !m_Animations[i].isPlaying)
				{
					switch (m_PlayAniName)
					{
						case "Ani_Reinforcement":
							// The request goes out only after the reinforcement animation has
							// finished, not when the button is clicked.
							RequestItemReinforce();
							break;
						case "Ani_Success":
						case "Ani_Failed":
							// Turns off the status window Block that StartReinforcement turned on,
							// ending the blocked state after the result animation.
							MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);
							break;
					}
					
					// The object is hidden again, so OnPlayAnimation must reactivate it before the
					// next Play.
					m_Animations[i].gameObject.SetActive(false);

					bAniPlay = false;
				}
			}
		}
	}

	/// <summary>
	/// Sets the flag and name before playing so the next Update can detect the end. The object is
	/// activated first because an inactive object's animation does not play.
	/// </summary>
	public void OnPlayAnimation(string name)
	{
		bAniPlay = true;
		m_PlayAniName = name;

		for (int i = 0; i < m_Animations.GetLength(0); ++i)
		{
			if (m_Animations[i].name.Equals(name))
			{
				m_Animations[i].gameObject.SetActive(true);
				m_Animations[i].Play();
			}
		}
	}

	/// <summary>
	/// Null input, or an Id with no ItemInfo, returns before anything changes, so the previous main
	/// item stays shown.
	/// </summary>
	public void SetMainItem(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
	{
		if (itemObj == null)
		{
			return;
		}

		ItemInfo item_info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if (null == item_info)
		{
			return;
		}

		// Clears material option rows left from an earlier selection.
		InitSubOptions();

		m_MainObj = itemObj;

		m_MainUI.gameObject.SetActive(true);
		m_MainUI.SetItemInfo(itemObj);

		// Cost depends on the item's current ELv; the click handler recomputes it the same way for
		// the gold check.
		int cost = MonoSingleton<UIManager>.Instance.GetReinforcementCost(item_info, itemObj.ELv);

		SetItemStats(itemObj, item_info);

		// Success rate stays 0% until SetSubItem computes it from both items.
		m_UILabel[(int)LabelType.successRate].text = "0%";
		m_UILabel[(int)LabelType.reinforceCost].text = cost.ToString();
		m_UILabel[(int)LabelType.bonusRate].text = string.Format("{0}%", itemObj.EBonus);

		// Shown until a material is set.
		m_sprBlock.gameObject.SetActive(true);
	}

	public void SetSubItem(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
	{
		if (itemObj == null)
		{
			return;
		}

		// The main item cannot be its own material; matching serials are ignored.
		if (m_MainObj.Serial == itemObj.Serial)
		{
			return;
		}

		// This reads m_MainObj, so SetMainItem is expected to have run first.
		ItemInfo main_info = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_MainObj.Id);
		if (null == main_info)
		{
			return;
		}

		ItemInfo item_info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if (null == item_info)
		{
			return;
		}

		// Assigned before SetSubItemInfo, which reads m_SubObj.ELv.
		m_SubObj = itemObj;

		m_SubUI.gameObject.SetActive(true);
		m_SubUI.SetItemInfo(itemObj);

		// Rate comes from both item infos; for example, a returned 40 displays "40%".
		m_UILabel[(int)LabelType.successRate].text = string.Format("{0}%", MonoSingleton<UIManager>.Instance.GetReinforcementRate(main_info, item_info));

		m_sprBlock.gameObject.SetActive(false);

		SetSubItemInfo(item_info);
	}

	/// <summary>
	/// Fills only the first two option rows, each when its Value is nonzero, with the stat at the
	/// material's own ELv. The third row stays hidden as InitSubOptions left it.
	/// </summary>
	void SetSubItemInfo(ItemInfo item_info)
	{
		InitSubOptions();

		if (item_info.Value01 != 0)
		{
			m_SubOpHead[(int)OptionType.Option1].SetActive(true);
			m_lblSubOption[(int)OptionType.Option1].gameObject.SetActive(true);
			m_lblSubOption[(int)OptionType.Option1].text = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(item_info.Option01), MonoSingleton<StatManager>.Instance.GetItemStat(item_info.Value01, m_SubObj.ELv));
		}

		if (item_info.Value02 != 0)
		{
			m_SubOpHead[(int)OptionType.Option2].SetActive(true);
			m_lblSubOption[(int)OptionType.Option2].gameObject.SetActive(true);
			m_lblSubOption[(int)OptionType.Option2].text = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(item_info.Option02), MonoSingleton<StatManager>.Instance.GetItemStat(item_info.Value02, m_SubObj.ELv));
		}
	}

	void InitSubOptions()
	{
		for (int i = 0; i < (int)OptionType.Count; ++i)
		{
			m_SubOpHead[i].SetActive(false);
			m_lblSubOption[i].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Undoes SetSubItem and also clears the inventory's selected material. It then recalculates
	/// materials for the selected main item and refreshes the grids, so the inventory view matches
	/// the emptied slot.
	/// </summary>
	public void removeSub()
	{
		InitSubOptions();

		m_SubUI.gameObject.SetActive(false);

		m_SubObj = null;

		m_sprBlock.gameObject.SetActive(true);

		if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubItemObject != null)
		{
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubItemObject = null;
		}

		m_UILabel[(int)LabelType.successRate].text = "0%";

		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.CalculateMaterial(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject);
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(false);
	}

	/// <summary>
	/// Overwrites the bonus shown by SetMainItem from EBonus.
	/// </summary>
	public void SetItemBonusReinforceRate(uint point)
	{
		m_UILabel[(int)LabelType.bonusRate].text = string.Format("{0}%", point);
	}

	/// <summary>
	/// Returns false when the Id has no ItemInfo. param is a new GridParam in both cases, but Item
	/// is set only on success.
	/// </summary>
	bool CheckParam(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj, out GridParam param)
	{
		param = new GridParam();

		ItemInfo item_info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if (null == item_info)
		{
			return false;
		}

		param.Item = itemObj;

		return true;
	}

	/// <summary>
	/// Left column shows stats at the current ELv, right column at ELv + 1. For example, at ELv 3
	/// the names read "+3" and "+4", and a plus label shows GetItemStat(v, 4) - GetItemStat(v, 3).
	/// Only options 1 and 2 are handled; rows 3 and 4 keep the empty labels set by InitStats.
	/// </summary>
	void SetItemStats(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj, ItemInfo info)
	{
		string str = null;

		// Must come first; without it, rows made visible for a previous item would stay on screen.
		InitStats();

		if (info.Option01 != 0)
		{
			m_UILabel[(int)LabelType.stats1L].gameObject.SetActive(true);
			m_UILabel[(int)LabelType.empty1L].gameObject.SetActive(false);
			m_UILabel[(int)LabelType.stats1R].gameObject.SetActive(true);
			m_UILabel[(int)LabelType.empty1R].gameObject.SetActive(false);

			str = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option01), MonoSingleton<StatManager>.Instance.GetItemStat(info.Value01, itemObj.ELv));
			m_UILabel[(int)LabelType.stats1L].text = str;

			str = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option01), MonoSingleton<StatManager>.Instance.GetItemStat(info.Value01, itemObj.ELv + 1u));
			m_UILabel[(int)LabelType.stats1R].text = str;
		}

		if (info.Option02 != 0)
		{
			m_UILabel[(int)LabelType.stats2L].gameObject.SetActive(true);
			m_UILabel[(int)LabelType.empty2L].gameObject.SetActive(false);
			m_UILabel[(int)LabelType.stats2R].gameObject.SetActive(true);
			m_UILabel[(int)LabelType.empty2R].gameObject.SetActive(false);

			str = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option02), MonoSingleton<StatManager>.Instance.GetItemStat(info.Value02, itemObj.ELv));
			m_UILabel[(int)LabelType.stats2L].text = str;

			str = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option02), MonoSingleton<StatManager>.Instance.GetItemStat(info.Value02, itemObj.ELv + 1u));
			m_UILabel[(int)LabelType.stats2R].text = str;
		}

		// At MaxItemReinforce there is no next level, so both names read MAX and the right-hand
		// stat and plus labels are hidden again after being shown above.
		if (itemObj.ELv == Constants.MaxItemReinforce)
		{
			m_UILabel[(int)LabelType.nameL].text = string.Format("{0}", "MAX");
			m_UILabel[(int)LabelType.nameR].text = string.Format("{0}", "MAX");

			m_UILabel[(int)LabelType.stats1R].gameObject.SetActive(false);
			m_UILabel[(int)LabelType.stats2R].gameObject.SetActive(false);

			m_UILabel[(int)LabelType.stats_plus1].gameObject.SetActive(false);
			m_UILabel[(int)LabelType.stats_plus2].gameObject.SetActive(false);
		}
		else
		{
			m_UILabel[(int)LabelType.nameL].text = string.Format("{0} +{1}", MonoSingleton<UIManager>.Instance.GetUIString(info.Name), itemObj.ELv);
			m_UILabel[(int)LabelType.nameR].text = string.Format("{0} +{1}", MonoSingleton<UIManager>.Instance.GetUIString(info.Name), itemObj.ELv + 1u);

			if (info.Option01 != 0)
			{
				m_UILabel[(int)LabelType.stats_plus1].gameObject.SetActive(true);
				m_UILabel[(int)LabelType.stats_plus1].text = string.Format("+{0}", MonoSingleton<StatManager>.Instance.GetItemStat(info.Value01, itemObj.ELv + 1u) - MonoSingleton<StatManager>.Instance.GetItemStat(info.Value01, itemObj.ELv));
			}

			if (info.Option02 != 0)
			{
				m_UILabel[(int)LabelType.stats_plus2].gameObject.SetActive(true);
				m_UILabel[(int)LabelType.stats_plus2].text = string.Format("+{0}", MonoSingleton<StatManager>.Instance.GetItemStat(info.Value02, itemObj.ELv + 1u) - MonoSingleton<StatManager>.Instance.GetItemStat(info.Value02, itemObj.ELv));
			}
		}
	}

	/// <summary>
	/// Resets all four rows on both sides to their empty placeholders and hides every plus label.
	/// </summary>
	void InitStats()
	{
		m_UILabel[(int)LabelType.stats1L].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats2L].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats3L].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats4L].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats1R].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats2R].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats3R].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats4R].gameObject.SetActive(false);

		m_UILabel[(int)LabelType.empty1L].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty2L].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty3L].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty4L].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty1R].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty2R].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty3R].gameObject.SetActive(true);
		m_UILabel[(int)LabelType.empty4R].gameObject.SetActive(true);

		m_UILabel[(int)LabelType.stats_plus1].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats_plus2].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats_plus3].gameObject.SetActive(false);
		m_UILabel[(int)LabelType.stats_plus4].gameObject.SetActive(false);
	}

	public void OnClickRequestItemReinforce()
	{
		if (m_MainObj == null)
		{
			return;
		}

		ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_MainObj.Id);
		if (null == info)
		{
			return;
		}

		// Gold is cast to uint and compared with the same cost SetMainItem displayed; too little
		// gold shows a popup and stops here.
		if ((uint)MonoSingleton<AccountManager>.Instance.Gold < MonoSingleton<UIManager>.Instance.GetReinforcementCost(info, m_MainObj.ELv))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LackMoney), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
			return;
		}

		// A material that is already reinforced needs confirmation. This object and the method
		// name StartReinforcement are passed to the popup instead of starting here.
		if (m_SubObj.ELv != 0)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Material_Reinforced), PopupWindow.PopupType.YesNo, gameObject, "StartReinforcement", null, null, "symbol_system");
		}
		else
		{
			StartReinforcement();
		}

		// Runs after either branch, including when the confirmation popup has only just opened.
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.CurrentType);
	}

	/// <summary>
	/// Turns on the status window Block that Update turns off after the success or fail animation.
	/// The request itself is sent later, from Update.
	/// </summary>
	void StartReinforcement()
	{
		MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(true);
		OnPlayAnimation("Ani_Reinforcement");
	}

	void RequestItemReinforce()
	{
		ItemInfo item_info = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_MainObj.Id);
		if (null == item_info)
		{
			return;
		}

		// A main item with Serial 0 is reinforced through the equip-position request, chosen by
		// item type. The material is still passed by serial. Types other than weapon, armor and
		// accessory send nothing.
		if (m_MainObj.Serial == 0)
		{
			switch (item_info.Type)
			{
				case ItemManager.Type.Weapon:	MonoSingleton<NetworkManager>.Instance.RequestEquipItemReinforce(WelviVik.EItemEquipPos.IEP_WEAPON, m_MainObj.Id, m_SubObj.Serial);	break;
				case ItemManager.Type.Armor:	MonoSingleton<NetworkManager>.Instance.RequestEquipItemReinforce(WelviVik.EItemEquipPos.IEP_ARMOR, m_MainObj.Id, m_SubObj.Serial);	break;
				case ItemManager.Type.Accessory:MonoSingleton<NetworkManager>.Instance.RequestEquipItemReinforce(WelviVik.EItemEquipPos.IEP_ACCESSORY, m_MainObj.Id, m_SubObj.Serial); break;
				default: break;
			}
		}
		else
		{
			MonoSingleton<NetworkManager>.Instance.RequestItemReinforce(m_MainObj.Serial, m_SubObj.Serial);
		}	
	}
}
