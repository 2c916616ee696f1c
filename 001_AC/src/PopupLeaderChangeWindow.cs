/*
 * Shows a before/after comparison for changing the leader. The current delegate character comes
 * from AccountManager, and the new one is the inventory's selected character. Each side shows its
 * character UI and leader-buff text. OnClickChange sends the delegate request for the character
 * captured by SetInfo, but only if the inventory allows the operation.
 */
using UnityEngine;

public class PopupLeaderChangeWindow : BaseWindow
{
	UILabel         m_lblSrcOption;
	UILabel         m_lblDestOption;

	CharacterUI     m_SrcCharacterUI;
	CharacterUI     m_DestCharacterUI;

	CharacterInfoWrapper m_DestCharacterInfo;

	protected override void Init()
	{
		base.Init();

		m_lblSrcOption = transform.Find("CharBefore/LabelStat").GetComponent<UILabel>();
		m_lblDestOption = transform.Find("CharAfter/LabelStat").GetComponent<UILabel>();

		m_SrcCharacterUI = transform.Find("CharBefore/CharacterUI").GetComponent<CharacterUI>();
		m_DestCharacterUI = transform.Find("CharAfter/CharacterUI").GetComponent<CharacterUI>();
	}

	/// <summary>
	/// Any missing inventory, character or actor info returns early and leaves the previous
	/// contents displayed. m_DestCharacterInfo may already be set to the new selection when a later
	/// check fails.
	/// </summary>
	public void SetInfo()
	{
		InventoryManager inven = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager;
		if (null == inven)
		{
			return;
		}

		CharacterInfoWrapper src_wrapper = MonoSingleton<ActorManager>.Instance.GetCharacterInfo(MonoSingleton<AccountManager>.Instance.DelegateChampSerial);
		if (null == src_wrapper)
		{
			return;
		}

		m_DestCharacterInfo = inven.SelectedObject;
		if (null == m_DestCharacterInfo)
		{
			return;
		}

		ActorInfo src_actor_info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)src_wrapper.Id);
		if (null == src_actor_info)
		{
			return;
		}

		ActorInfo dest_actor_info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_DestCharacterInfo.Id);
		if (null == dest_actor_info)
		{
			return;
		}

		// SetInfo runs before base.Open, so it initializes the references itself when m_Init is
		// still false.
		if (!m_Init)
		{
			Init();
		}

		m_SrcCharacterUI.SetCharacterInfo(src_wrapper);
		m_DestCharacterUI.SetCharacterInfo(m_DestCharacterInfo);

		m_lblSrcOption.text = MonoSingleton<UIManager>.Instance.GetLeaderBuffString(src_actor_info);
		m_lblDestOption.text = MonoSingleton<UIManager>.Instance.GetLeaderBuffString(dest_actor_info);
	}

	public override void Open()
	{
		SetInfo();
		base.Open();
	}

	public void OnClickChange()
	{
		if (null == m_DestCharacterInfo)
		{
			return;
		}

		InventoryManager inven = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager;
		if (null == inven)
		{
			return;
		}

		// Delegation is requested only when the inventory reports the operation as possible for
		// this character.
		if (inven.IsPossible(InventoryManager.Operation.Delegate, m_DestCharacterInfo))
		{
			MonoSingleton<NetworkManager>.Instance.RequestDelegateCharacter(m_DestCharacterInfo.Serial);
		}
	}

	public void OnClickClose()
	{
		Close();
	}
}
