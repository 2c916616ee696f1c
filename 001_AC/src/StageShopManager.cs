/*
 * Drives the in-stage buff shop. StageShopManager loads the buff shop table on construction and
 * tracks which entries are selected, while each StageShopGrid cell shows one entry and toggles it.
 * A grid reads its selected state from the manager in SetInfo and writes changes back through
 * SetShopItem on click, so the manager's selection list is the state the cells share.
 * ResponseItemlist replaces that selection with up to six IDs, then sends an analytics gold event
 * for each known buff that ended up selected.
 */
using UnityEngine;
using System.Collections.Generic;

public class StageShopGrid : GridBase {
	private UILabel			m_lblOption;
	private UILabel			m_lblPay;
	private	UILabel			m_lblVipSaleRate;
	private	UISprite		m_sprThumb;
	private	UISprite		m_sprSelect;
	private	GameObject		m_objVipSale;
	private GameObject		m_objBGDark;

	private bool			m_bSelect;
	private	StageShopInfo	m_StageShopInfo;
	
	private string LogTag = "StageShopGrid : {0}";

	#region MonoBehaviour
	private void Awake() {
		// Children are found by these exact names and paths, including the spelling Sellcet. If a
		// child is renamed, Find returns null and the GetComponent call throws.
		m_lblOption		= base.transform.Find("LabelOption").GetComponent<UILabel>();
		m_lblPay		= base.transform.Find("LabelPay").GetComponent<UILabel>();
		m_sprThumb		= base.transform.Find("Thumb").GetComponent<UISprite>();
		m_sprSelect		= base.transform.Find("Sellcet").GetComponent<UISprite>();
		m_lblVipSaleRate = base.transform.Find("VIPSale/LabelSale").GetComponent<UILabel>();
		m_objVipSale	= base.transform.Find("VIPSale").gameObject;
		m_objBGDark		= base.transform.Find("SpriteOff").gameObject;
	}
	#endregion
	
	#region Public
	public void SetInfo(StageShopInfo info) {
		if (info == null)
			return;

		// Selection is rebuilt from the manager on every call, so a reused cell shows the right
		// state for the info it now holds.
		if(!MonoSingleton<StageManager>.Instance.StageShopManager.IsSelectedShopItem((uint)info.ID))
		{
			m_bSelect = false;
		}
		else
		{
			m_bSelect = true;
		}

		m_sprSelect.gameObject.SetActive(m_bSelect);
		m_objBGDark.gameObject.SetActive(!m_bSelect);

		m_StageShopInfo = info;

		// If the buff skill is unknown, the method stops here and leaves name, price and icon as
		// they were. The info and selection state are already stored by then.
		SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(info.BuffSkillID, true);
		if(skillInfo == null)
			return;

		m_lblOption.text = MonoSingleton<UIManager>.Instance.GetUIString(skillInfo.NameID);
		m_lblPay.text	= info.BuffSkillCost.ToString();			

		m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
		m_sprThumb.spriteName = skillInfo.Icon;

		m_objVipSale.SetActive(false);
		
		uint nUserVipGrade = MonoSingleton<UIManager>.Instance.VipManager.GetVipGrade();
		if(nUserVipGrade != 0)
		{
			VipInfo vipInfo = MonoSingleton<UIManager>.Instance.VipManager.GetVipInfo((int)nUserVipGrade);
			if (vipInfo.Sale_StageShopPrice != 0) 
			{
				m_objVipSale.SetActive(true);
				m_lblVipSaleRate .text = vipInfo.Sale_StageShopPrice.ToString();

				// The VIP sale is a percentage off: cost 1000 with sale 15 shows 850. The result
				// is a double, so cost 150 with sale 15 shows 127.5.
				m_lblPay.text = (info.BuffSkillCost - (info.BuffSkillCost * 0.01 * vipInfo.Sale_StageShopPrice)).ToString();
			}
		}
	}

	public void OnClickGrid()
	{
		// SetInfo must have run first, so that m_StageShopInfo is set before it is handed to the
		// manager.
		m_bSelect = m_bSelect ? false : true;
		m_sprSelect.gameObject.SetActive(m_bSelect);
		m_objBGDark.gameObject.SetActive(!m_bSelect);

		MonoSingleton<StageManager>.Instance.StageShopManager.SetShopItem(m_StageShopInfo, m_bSelect);
	}
	#endregion
}


public class StageShopInfo
{
	public enum Column
	{
		ID,
		Comment,
		BuffSkillID,
		BuffSkillCost,
		ColumnCount
	};
	
	public int ID;
	public int BuffSkillID;
	public int BuffSkillCost;
	
	public StageShopInfo()
	{
		
	}
	
	public StageShopInfo(string[] arrInfo)
	{
		ID					= System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		BuffSkillID			= System.Convert.ToInt32(arrInfo[(int)Column.BuffSkillID]);
		BuffSkillCost		= System.Convert.ToInt32(arrInfo[(int)Column.BuffSkillCost]);
	}
}

public class StageShopManager
{
	List<StageShopInfo> m_listStageShopInfo = new List<StageShopInfo>();
	List<StageShopInfo> m_listSelectedShopInfo = new List<StageShopInfo>();
	
	/// <summary>
	/// Returns the live list in table load order, with no sorting. Changes to the returned list
	/// change the manager.
	/// </summary>
	public  List<StageShopInfo>	SortedShopItemList
	{
		get
		{
			return m_listStageShopInfo;
		}
	}
	
	public List<StageShopInfo> SelectedShopInfo
	{
		get
		{
			return m_listSelectedShopInfo;
		}
	}
	
	public StageShopManager()
	{
		LoadTable("BuffShopTable.bytes");
	}
	
	public void LoadTable(string strPath) {
		List<string[]>	listStageShopInfo = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
		for(int i=0; i<listStageShopInfo.Count; ++i) {
			string[] arrStageShopInfo = listStageShopInfo[i];
			// Only rows with exactly four cells are loaded.
			if (arrStageShopInfo.Length != (int)StageShopInfo.Column.ColumnCount)
				continue;
			
			StageShopInfo info= new StageShopInfo(arrStageShopInfo);
			try {
				m_listStageShopInfo.Add(info);
			}
			catch (System.Exception e) {
				Debug.Log(string.Format("Except {0}", e));
			}
		}
	}
	
	public void SetShopItem(StageShopInfo info, bool bAdd)
	{
		if(bAdd)
		{
			// There is no duplicate check: selecting the same info twice keeps two entries, and
			// GetSelectedGold counts both.
			m_listSelectedShopInfo.Add(info);
		}
		else
		{
			// Removes the first selected entry with the same ID. When there is none, Find gives
			// null and Remove changes nothing.
			m_listSelectedShopInfo.Remove(m_listSelectedShopInfo.Find(elem => elem.ID == info.ID));
		}
	}
	
	public bool IsSelectedShopItem(uint iID)
	{
		bool IsSelected = false;
		for(int i = 0; i < m_listSelectedShopInfo.Count; ++i)
		{
			if(m_listSelectedShopInfo[i].ID == iID )
			{
				IsSelected = true;
			}
		}
		
		return IsSelected;
	}
	
	public void ClearSelected()
	{
		m_listSelectedShopInfo.Clear();
	}
	
	/// <summary>
	/// Sums the table's BuffSkillCost values, not the VIP-discounted prices the grid displays.
	/// </summary>
	public int GetSelectedGold()
	{
		int inGold = 0;
		
		for(int i = 0; i < m_listSelectedShopInfo.Count; ++i)
		{
			inGold += m_listSelectedShopInfo[i].BuffSkillCost;
		}
		
		return inGold;
	}
	
	#region Response
	public void ResponseItemlist(uint item1, uint item2, uint item3, uint item4, uint item5, uint item6)
	{
		// Zero IDs and IDs not found in the table are skipped, so the selection can end with fewer
		// than six entries.
		SelectItems(item1, item2, item3, item4, item5, item6);
				
		// Each buff is found by its enum value against the row ID. An event with the table cost is
		// sent only when that row exists.
		if (IsHave(Constants.StageShopItemID.AutoSkill))
		{
			StageShopInfo shopInfo = GetStageShopInfo(Constants.StageShopItemID.AutoSkill);
			if (shopInfo != null)
				MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.AutoSkill, shopInfo.BuffSkillCost);
		}

		if (IsHave(Constants.StageShopItemID.AttackUp))
		{
			StageShopInfo shopInfo = GetStageShopInfo(Constants.StageShopItemID.AttackUp);
			if (shopInfo != null)
				MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.DamageBuff, shopInfo.BuffSkillCost);
		}

		if (IsHave(Constants.StageShopItemID.DefenseUp))
		{
			StageShopInfo shopInfo = GetStageShopInfo(Constants.StageShopItemID.DefenseUp);
			if (shopInfo != null)
				MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.DefenseBuff, shopInfo.BuffSkillCost);
		}

		if (IsHave(Constants.StageShopItemID.ReduceCC))
		{
			StageShopInfo shopInfo = GetStageShopInfo(Constants.StageShopItemID.ReduceCC);
			if (shopInfo != null)
				MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.CCTimeReduceBuff, shopInfo.BuffSkillCost);
		}

		if (IsHave(Constants.StageShopItemID.AttributeUp))
		{
			StageShopInfo shopInfo = GetStageShopInfo(Constants.StageShopItemID.AttributeUp);
			if (shopInfo != null)
				MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.AttributeBuff, shopInfo.BuffSkillCost);
		}

		if (IsHave(Constants.StageShopItemID.HelperTimeBonus))
		{
			StageShopInfo shopInfo = GetStageShopInfo(Constants.StageShopItemID.HelperTimeBonus);
			if (shopInfo != null)
				MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.HelperBuff, shopInfo.BuffSkillCost);
		}
	}
	
	public void SelectItems(uint item1, uint item2, uint item3, uint item4, uint item5, uint item6)
	{
		m_listSelectedShopInfo.Clear();
		
		SelectItem(item1);
		SelectItem(item2);
		SelectItem(item3);
		SelectItem(item4);
		SelectItem(item5);
		SelectItem(item6);
	}
	
	/// <summary>
	/// The incoming ID is matched against BuffSkillID through the uint overload, not against the
	/// row ID that IsHave checks.
	/// </summary>
	private void SelectItem(uint itemID)
	{
		if (itemID == 0)
			return;
		
		StageShopInfo info = GetStageShopInfo(itemID);
		if (info == null)
			return;
		
		m_listSelectedShopInfo.Add(info);
	}
	
	public StageShopInfo GetStageShopInfo(uint itemID)
	{
		StageShopInfo shopInfo = m_listStageShopInfo.Find(x => x.BuffSkillID == itemID);

		if (shopInfo == null)
			Debug.Log(string.Format("Can't Find StageShopInfo : {0}", itemID));

		return shopInfo;
	}

	public StageShopInfo GetStageShopInfo(Constants.StageShopItemID id)
	{
		StageShopInfo shopInfo = m_listStageShopInfo.Find(x => x.ID == (int)id);
		
		if (shopInfo == null)
			Debug.Log(string.Format("Can't Find StageShopInfo : {0}", id));
		
		return shopInfo;
	}

	public bool IsHave(Constants.StageShopItemID id)
	{
		return m_listSelectedShopInfo.Exists(elem => elem.ID == (int)id);
	}
	#endregion
}
