/*
 * Holds one team slot with a character card. It finds its CharacterUI child and an optional name
 * label, then fills them from either an inventory record or a CharacterInfoWrapper. The child's
 * active flag serves as the slot's occupied state. Clicks on an occupied slot select it in the
 * status window, and clicks on an empty slot request an equip only while the inventory is in
 * team-join mode.
 */
using UnityEngine;
using System;

[System.Serializable]
public class CharacterSlot : MonoBehaviour {

	private CharacterUI m_CharacterUI;
	private UILabel m_Name;

	public int SlotIndex = 0;
    
    private string LogTag = "CharacterSlot : {0}";

	void Awake()
	{
		// The name label is optional; a slot without a LabelName child skips every name update.
		if (m_CharacterUI == null)
		{
			m_CharacterUI = transform.FindChild("CharacterUI").GetComponent<CharacterUI>();
			var name = transform.Find("LabelName");
			if (name != null)
			{
				m_Name = name.GetComponent<UILabel>();
			}
		}
	}

	public CharacterInfoWrapper CharacterObject
	{
		get 
		{ 
			if (null == m_CharacterUI) 
				return null;
			return m_CharacterUI.CharacterInfo;
		}
	}

	public void Equip(CharacterInfoWrapper characterObject)
	{
		// Equip falls back to a child named MinimonUI when Awake found no CharacterUI.
		if (m_CharacterUI == null)
		{
			m_CharacterUI = transform.FindChild("MinimonUI").GetComponent<CharacterUI>();
		}
		m_CharacterUI.gameObject.SetActive(true);
		SetInfo(characterObject);		
	}

	public void UnEquip()
	{
		if (m_CharacterUI == null)
			return;

		m_CharacterUI.removeInfo();
		m_CharacterUI.gameObject.SetActive(false);
		if (m_Name != null)
		{
			m_Name.text = string.Empty;
		}
	}

    public void SetInfo(AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER userDetail)
	{
        if (userDetail == null)
			return;

        // An unknown ID returns before anything changes, including the child's active state.
        var actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(userDetail.Id);
		if (actorInfo == null)
			return;

		if (m_Name != null)
		{
            m_Name.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname, Constants.Language.Count);

		}
		m_CharacterUI.gameObject.SetActive(true);
		m_CharacterUI.SetCharacterInfo(userDetail);	
	}

	public void SetInfo(CharacterInfoWrapper characterObject)
	{
		if (characterObject == null)
			return;

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
		if (actorInfo == null)
			return;

		if (m_Name != null)
		{
			m_Name.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname, Constants.Language.Count);
		}
		m_CharacterUI.gameObject.SetActive(true);
		m_CharacterUI.SetCharacterInfo(characterObject);	
	}

	public void OnClick()
	{
		// Occupancy is read from the child's active flag, not from the stored character data.
		if (m_CharacterUI.gameObject.activeSelf)
		{
            MonoSingleton<UIManager>.Instance.StatusWindow.SelectTeamSlot(m_CharacterUI.CharacterInfo, SlotIndex);
		}
		else
		{
			OnClickNone();
		}
	}

	public void OnClickNone()
	{
        if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.Mode != StatusWindow.Mode.JoinTeam)
            return;

        // The check is repeated because OnClickNone is public and can be called directly on an
        // occupied slot.
        if (m_CharacterUI.gameObject.activeSelf == false)
            MonoSingleton<UIManager>.Instance.StatusWindow.RequestEquipMinimon(SlotIndex);
	}

	public bool IsEmpty()
	{
		// With no CharacterUI the slot reports itself as not empty.
		if (null == m_CharacterUI)
			return false;
		return !m_CharacterUI.gameObject.activeSelf;
	}

	public bool IsEquiped(UInt64 iID)
	{
        // Compares the wrapper's Serial with iID; an empty slot never matches.
        if (IsEmpty() == false && CharacterObject != null && CharacterObject.Serial == iID)
		   return true;
		return false;
	}
}
