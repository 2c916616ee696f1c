/*
 * Drives one equipment slot by showing or hiding a child ItemUI widget. A slot counts as empty
 * exactly when that widget's GameObject is inactive, so every setter activates it and UnEquipItem
 * deactivates it. Items can come as full objects or as a bare id, reinforcement and bonus triple,
 * while soul stones have their own path. Clicking forwards the shown object to the status window
 * or, when visiting, opens a card view.
 */
using UnityEngine;

public class ItemSlot : MonoBehaviour 
{
	private ItemUI m_ItemUI;
	public ItemUI ItemUI { get{ return m_ItemUI; } }
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM ItemObject { get { return m_ItemUI.ItemObject; } }

	void Awake()
    {
		if(null == m_ItemUI)
			m_ItemUI = transform.FindChild("ItemUI").GetComponent<ItemUI>();
	}

	public void EquipItem(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObject)
	{
		if(null == itemObject)
			return;

		if(null == m_ItemUI)
			m_ItemUI = transform.FindChild("ItemUI").GetComponent<ItemUI>();

		m_ItemUI.gameObject.SetActive(true);
		SetItemInfo(itemObject);
	}

	public void UnEquipItem()
	{
		if(m_ItemUI == null)
			return;

		m_ItemUI.gameObject.SetActive(false);
		// Clears the item and soul stone references, while HousingObject and EvoStoneObject are
		// left as they are.
		m_ItemUI.ItemObject = null;
		m_ItemUI.SoulStoneObject = null;
	}

	/// <summary>
	/// An id of 0 means an empty slot. Otherwise a minimal item is built with serial 0, so
	/// IsEquiped(serial) only matches such a slot when asked for serial 0.
	/// </summary>
	public void SetItemInfo(uint iID, uint reinf, uint EBonus)
	{
		if(0 == iID)
		{
			UnEquipItem();
			return;
		}

		AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.Builder build = AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder();
		build.SetId(iID);
		build.SetSerial(0);
		build.SetELv(reinf);
		build.SetEBonus(EBonus);
		AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = build.Build();

		SetItemInfo(item);
	}

	
	public void SetItemInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObject)
	{
		if(null == itemObject)
		{
			UnEquipItem();
			return;
		}

		if(null == m_ItemUI)
			m_ItemUI = transform.FindChild("ItemUI").GetComponent<ItemUI>();

		m_ItemUI.gameObject.SetActive(true);
		m_ItemUI.SetItemInfo(itemObject);
	}

	public void SetSoulInfo( AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE item )
	{
		if ( null == item )
		{
			UnEquipItem();
			return;
		}

        // A soul stone with id 0 is treated the same as no stone.
        if (item.Id == 0)
        {
            UnEquipItem();
            return;
        }

        if ( null == m_ItemUI )
			m_ItemUI = transform.FindChild("ItemUI").GetComponent<ItemUI>();
        
        m_ItemUI.gameObject.SetActive(true);
        m_ItemUI.SetSoulinfo( item );
	}

    public void OnClick()
    {
        if (m_ItemUI.gameObject.activeSelf)
        {
			if (null != m_ItemUI.ItemObject)
			{
				LobbySceneManager lsm;

				lsm = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
				// While visiting, only a read-only card with a close button is shown, and the
				// status window is not touched.
				if (lsm.IsVisit == true)
				{
					CardParam param;

					param = new CardParam();
					param.Item = this.ItemObject;
					param.IsXbutton = true;
					MonoSingleton<CardWindowManager>.Instance.LoadCard(param);
					return;
				}

				MonoSingleton<UIManager>.Instance.StatusWindow.SelectItem(m_ItemUI.ItemObject);
			}
			else if (null != m_ItemUI.SoulStoneObject)
				MonoSingleton<UIManager>.Instance.StatusWindow.SelectItem(m_ItemUI.SoulStoneObject);
			else
				MonoSingleton<UIManager>.Instance.StatusWindow.SelectItem(m_ItemUI.EvoStoneObject);
		}
	}

    public bool IsEmpty()
    {
        return !m_ItemUI.gameObject.activeSelf;
    }

	/// <summary>
	/// Matches by serial number, not by item id.
	/// </summary>
	public bool IsEquiped(ulong iID)
	{
		if(!IsEmpty() && null != ItemObject && ItemObject.Serial == iID)
			return true;
 
		return false;
	}

	public bool IsEquiped()
	{
		if(!IsEmpty() && null != ItemObject)
			return true;

		return false;
	}
}
