/*
 * Runs a compose screen: a main item and a sub item are placed into two slots with their option
 * stats shown, and after an animation both serials go to the server, whose new item then fills a
 * third, result slot. SetMainItem clears any old result and sub item, then shows the main item's
 * cost (by grade) and the owned cube and ori counts; play stays blocked until SetSubItem adds a
 * sub item. OnPlayAnimation checks cost and starts every animation, Update waits for the "Root"
 * animation to stop before sending the request, and ResponseCubePlay clears both slots and shows
 * the result. Slot changes are also written to the inventory manager's selected item fields.
 */
using UnityEngine;

using AC;

public class ItemCubeWindow : BaseWindow
{
	private UILabel m_lblCubeM;
	private UILabel m_lblCubeH;
	private UILabel m_lblOri;
	private UILabel m_lblCost1;
	private UILabel m_lblCost2;
	private UILabel m_lblCostGold;
	private UILabel m_lblVipSale;

	private UISprite m_sprCostIcon1;
	private UISprite m_sprCostIcon2;
	private UISprite m_sprPlayBlock;

	private ItemUI m_MainUI;
	private ItemUI m_SubUI;
	private ItemUI m_ResultUI;

	/// <summary>
	/// Their Serial values are what RequestPlayCube sends, so both must be set before play;
	/// removeMain and removeSub set them back to null.
	/// </summary>
	private P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_MainObj;
	private P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_SubObj;

	private GameObject m_ObjVip;
	/// <summary>
	/// Holds one ItemOption per slot, indexed by (int)SlotType: Init puts the ItemOption1 labels at
	/// 0 (Slot1), ItemOption2 at 1 (Slot2) and ItemResultOption at 2 (ResultSlot).
	/// </summary>
	private ItemOption[] Option = new ItemOption[(int)OptionType.Count];

	/// <summary>
	/// Holds every Animation under Root, Root's own if it has one; Update watches only the one on
	/// the object named "Root".
	/// </summary>
	private Animation[] m_PlayAni;
	/// <summary>
	/// Set by OnPlayAnimation and cleared by Update once the Root animation stops, so each play
	/// sends one request.
	/// </summary>
	private bool bAniPlay = false;

	public enum CostType
	{
		CubeM = 0,
		CubeH,
		Ori,
		Count,
	}

	private enum OptionType
	{
		Option1 = 0,
		Option2,
		Option3,

		Count,
	}

	public enum SlotType
	{
		Slot1 = 0,
		Slot2,
		ResultSlot,

		Count,
	}

	public ItemCubeWindow() {}

	/// <summary>
	/// Transform.Find returns null for a missing path, so any prefab rename makes the GetComponent
	/// call after it throw.
	/// </summary>
	protected override void Init()
	{
		base.Init();
		
		m_lblCubeM = base.transform.Find("Root/LabelCubeNormal").GetComponent<UILabel>();
		m_lblCubeH = base.transform.Find("Root/LabelCubeHigh").GetComponent<UILabel>();
		m_lblOri = base.transform.Find("Root/LabelOri").GetComponent<UILabel>();
		m_lblCost1 = base.transform.Find("Root/LabelCost1").GetComponent<UILabel>();
		m_lblCost2 = base.transform.Find("Root/LabelCost2").GetComponent<UILabel>();
		m_lblCostGold = base.transform.Find("Root/LabelCostGold").GetComponent<UILabel>();

		m_sprCostIcon1 = base.transform.Find("Root/IconCost1").GetComponent<UISprite>();
		m_sprCostIcon2 = base.transform.Find("Root/IconCost2").GetComponent<UISprite>();
		m_sprPlayBlock = base.transform.Find("Root/ButtonRoll/Sprite_block").GetComponent<UISprite>();

		m_MainUI = base.transform.Find("Root/Slot1/ItemUI").GetComponent<ItemUI>();
		m_SubUI = base.transform.Find("Root/Slot2/ItemUI").GetComponent<ItemUI>();
		m_ResultUI = base.transform.Find("Root/ResultSlot/ItemUI").GetComponent<ItemUI>();

		m_PlayAni = base.transform.Find("Root").GetComponentsInChildren<Animation>();

		m_ObjVip = base.transform.Find("Root/VIP").gameObject;
		m_lblVipSale = base.transform.Find("Root/VIP/VIPSale/LabelSale").GetComponent<UILabel>();

		Option[(int)OptionType.Option1] = new ItemOption(base.transform.Find("Root/ItemOption1"));
		Option[(int)OptionType.Option2] = new ItemOption(base.transform.Find("Root/ItemOption2"));
		Option[(int)OptionType.Option3] = new ItemOption(base.transform.Find("Root/ItemResultOption"));
	}

	public void SetMainItem(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
	{
		// A result left from the last compose is cleared, its stats hidden and the animations
		// rewound to their first frame before a new main item goes in.
		if(m_ResultUI.ItemObject != null)
		{
			m_ResultUI.ItemObject = null;
			InitStats(SlotType.ResultSlot);
			SetRewindAnimation();
		}

		m_ResultUI.gameObject.SetActive(false);
		removeSub();

		// For a null item, or one with no table info, the result and sub slots are still emptied
		// but the main slot keeps what it had.
		if(itemObj == null)
			return;

		ItemInfo _info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if(_info == null)
			return;

		m_MainObj = itemObj;
		m_MainUI.gameObject.SetActive(true);
		m_MainUI.SetItemInfo(m_MainObj);
		
		SetHaveItem();
		SetCubeCost((int)_info.Grade);
		// Play stays blocked until SetSubItem supplies the second item.
		SetPlayBlock(true);

		SetItemStats(SlotType.Slot1, itemObj, _info);
	}

	public void SetPlayBlock(bool bFlag)
	{
		m_sprPlayBlock.gameObject.SetActive(bFlag);
	}

	private void SetCubeCost(int grade)
	{
		CubeCostInfo info = MonoSingleton<CubeManager>.Instance.GetCostInfo(grade);
		if(info == null)
			return;

		// When the grade's CubeM cost is 0 the high cube icon and CubeH amount are shown instead;
		// for example CubeM 0, CubeH 2 shows icon_cube_high with "2".
		m_sprCostIcon1.spriteName = (info.CubeM == 0) ? GetSpriteName(CostType.CubeH) : GetSpriteName(CostType.CubeM);
		m_sprCostIcon2.spriteName = GetSpriteName(CostType.Ori);

		m_lblCost1.text = (info.CubeM == 0) ? info.CubeH.ToString() : info.CubeM.ToString();
		m_lblCost2.text = info.Ori.ToString();
		m_lblCostGold.text = info.Price.ToString();
	}

	private string GetSpriteName(CostType type)
	{
		string _sprName = string.Empty;
		switch(type)
		{
			case CostType.CubeM:
				_sprName = "icon_cube_normal";
				break;
			case CostType.CubeH:
				_sprName = "icon_cube_high";
				break;
			case CostType.Ori:
				_sprName = "icon_ori_01";
				break;
		}

		return _sprName;
	}

	private void SetHaveItem()
	{
		m_lblCubeM.text = MonoSingleton<CubeManager>.Instance.HaveCubeNormal.ToString();
		m_lblCubeH.text = MonoSingleton<CubeManager>.Instance.HaveCubePremium.ToString();
		m_lblOri.text = MonoSingleton<CubeManager>.Instance.HaveOri.ToString();
	}

	public void SetSubItem(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
	{
		// No sub item can be added while a result is shown; SetMainItem clears the result first.
		if(m_ResultUI.ItemObject != null)
			return;

		if(itemObj == null)
			return;

		ItemInfo _info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if(_info == null)
			return;

		m_SubObj = itemObj;
		ItemInfo _mainInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_SubObj.Id);

		m_SubUI.gameObject.SetActive(true);
		m_SubUI.SetItemInfo(m_SubObj);
		SetPlayBlock(false);

		SetItemStats(SlotType.Slot2, itemObj, _mainInfo);
	}

	public void ResponseCubePlay(ulong newItemSerial)
	{
		// Both slots are emptied because the server consumed them; the owned counts are then
		// reread to show what the compose spent.
		removeMain();
		removeSub();

		SetHaveItem();
		SetPlayBlock(true);

		// The new item is found by the serial the server returned; if none is found the result
		// slot stays hidden.
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM _itemObj = MonoSingleton<ItemManager>.Instance.GetItem(newItemSerial);
		if(_itemObj == null)
			return;
		
		m_ResultUI.gameObject.SetActive(true);
		m_ResultUI.SetItemInfo(_itemObj);

		ItemInfo _info = MonoSingleton<ItemManager>.Instance.GetItemInfo(_itemObj.Id);
		if(_info == null)
			return;

		SetItemStats(SlotType.ResultSlot, _itemObj, _info);
	}

	public void removeMain()
	{
		InitStats(SlotType.Slot1);
		m_MainUI.gameObject.SetActive(false);
		m_MainObj = null;

		// Clearing the inventory selection and passing null to CalculateMaterial resets the
		// material view before the grid redraw.
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject = null;
		SetPlayBlock(true);

		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM _obj = null;
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.CalculateMaterial(_obj);
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(true);
	}

	public void removeSub()
	{
		InitStats(SlotType.Slot2);
		m_SubUI.gameObject.SetActive(false);
		m_SubObj = null;
		
		// With a main item still selected, materials are recomputed for it so the grid no longer
		// reflects the removed sub item.
		if(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject != null)
		{
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.CalculateMaterial(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject);
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(false);
		}

		SetPlayBlock(true);
        
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubItemObject = null;
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(false);
	}

    public override void Close()
    {
        base.Close();
        
        // m_PlayAni is only set in Init, so when it is null the slot references below were never
        // looked up and cleanup is skipped.
        if(m_PlayAni == null)
            return;

        removeSub();
        SetRewindAnimation();
    }

	/// <summary>
	/// Polls each frame; the compose request is held back until the Root animation has finished.
	/// </summary>
	void Update()
	{
		if(bAniPlay == true)
		{
			for(int i = 0; i < m_PlayAni.GetLength(0); ++i)
			{
				if("Root" == m_PlayAni[i].name)
				{
					if(m_PlayAni[i].isPlaying == false)
					{
						RequestPlayCube();
						bAniPlay = false;
					}
				}
			}
		}
	}

	public void OnPlayAnimation()
	{
		//  cube 체크
		if(MonoSingleton<CubeManager>.Instance.IsPossible(m_MainObj.Id) == false)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Shortage_Cost, Constants.Language.Count),
															PopupWindow.PopupType.OK,
															null, null, null, null, "symbol_system", string.Empty);
			return;
		}

		bAniPlay = true;

		for(int i = 0; i < m_PlayAni.GetLength(0); ++i)
		{
			m_PlayAni[i].Play();
		}
	}

	public void SetRewindAnimation()
	{
		for(int i = 0; i < m_PlayAni.GetLength(0); ++i)
		{
			// Sampling each default clip at time 0 poses the objects as its first frame without
			// playing it.
			m_PlayAni[i].gameObject.SampleAnimation( m_PlayAni[i].clip , 0.0f );
		}
	}

	private void RequestPlayCube()
	{
		MonoSingleton<NetworkManager>.Instance.RequestItemCompose(m_MainObj.Serial, m_SubObj.Serial);
	}

	/// <summary>
	/// Hides all three option lines and their head labels for the given slot.
	/// </summary>
	private void InitStats(SlotType type)
	{
		for(int i = 0; i < (int)OptionType.Count; ++i)
		{
			Option[(int)type].Option[i].gameObject.SetActive(false);
			Option[(int)type].Head[i].gameObject.SetActive(false);
		}
	}

	private void SetItemStats(SlotType type, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj, ItemInfo info)
	{
		string _temp = null;
		InitStats(type);
		
		// A zero Option01 or Option02 means no option; only these two are filled, so the third
		// line stays hidden after InitStats. Each value comes from StatManager using the table
		// value and the item's ELv.
		if(info.Option01 != 0)
		{
			Option[(int)type].Option[(int)OptionType.Option1].gameObject.SetActive(true);
			Option[(int)type].Head[(int)OptionType.Option1].gameObject.SetActive(true);
			_temp = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option01), 
								MonoSingleton<StatManager>.Instance.GetItemStat(info.Value01, itemObj.ELv));
		
			Option[(int)type].Option[(int)OptionType.Option1].text = _temp;
		}
		
		if(info.Option02 != 0)
		{
			Option[(int)type].Option[(int)OptionType.Option2].gameObject.SetActive(true);
			Option[(int)type].Head[(int)OptionType.Option2].gameObject.SetActive(true);
			_temp = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option02), 
								MonoSingleton<StatManager>.Instance.GetItemStat(info.Value02, itemObj.ELv));
		
			Option[(int)type].Option[(int)OptionType.Option2].text = _temp;
		}
	}

	/// <summary>
	/// Finds the three head and option label pairs under one transform, named LabelLineHead1 to 3
	/// and LabelOption1 to 3.
	/// </summary>
	private class ItemOption
	{
		public UILabel[] Head = new UILabel[(int)OptionType.Count];
		public UILabel[] Option = new UILabel[(int)OptionType.Count];

		public ItemOption(Transform trans)
		{
			for(int i = 0; i < (int)OptionType.Count; ++i)
			{
				Head[i] = trans.Find(string.Format("LabelLineHead{0}", (i+1))).GetComponent<UILabel>();
				Option[i] = trans.Find(string.Format("LabelOption{0}", (i+1))).GetComponent<UILabel>();
			}
		}
	}
}
