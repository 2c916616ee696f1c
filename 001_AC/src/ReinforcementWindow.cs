/*
 * Works as a two-step selection followed by a delayed request: SetMain shows the main character
 * with its cost and bonus, and SetSub then adds the material, computes the rate and enables the
 * enchant buttons. OnClickReinforce checks the level cap and the gold, raises m_bAniPlay and plays
 * every child animation. Update then polls each frame until the "RootAni" animation stops and
 * sends both serials to NetworkManager. Close and SetRewindAnimation return the animations to
 * their first frame, and removeSub gives the material slot back to the inventory.
 */
using UnityEngine;
using System;

/// <summary>
/// Character enchant screen of the status window: a main character and a material character,
/// the success rate of the pair, the gold cost and the bonus kept from earlier failures. After the
/// gold check the animation plays, and the request goes out when it ends.
/// </summary>
public class ReinforcementWindow : BaseWindow
{
	/// <summary>
	/// Every UIButton component on ButtonReinforcement; they are switched together and are only
	/// enabled while a material is set.
	/// </summary>
	UIButton[] m_btnReinforces = null;
	CharacterUI m_MainUI = null;
	CharacterUI m_SubUI = null;
	UILabel m_lblSuccessRate = null;
	UILabel m_lblCostValue = null;
	UILabel m_lblPoint = null;
	UnityEngine.Animation[] m_Animations = null;

	CharacterInfoWrapper m_MainObject = null;
	CharacterInfoWrapper m_SubObject = null;
	/// <summary>
	/// Set by OnClickReinforce and cleared by Update when the request goes out, so each click sends
	/// exactly one request.
	/// </summary>
	bool m_bAniPlay = false;

	public CharacterUI MainUI { get { return m_MainUI; } }

	protected override void Init()
	{
		base.Init();

		m_btnReinforces = transform.Find("Root/ButtonReinforcement").GetComponents<UIButton>();
		m_MainUI = transform.Find("RootAni/SlotMain/MainUI").GetComponent<CharacterUI>();
		m_SubUI = transform.Find("RootAni/SlotSub/MainUI").GetComponent<CharacterUI>();
		m_lblSuccessRate = transform.Find("Root/LabelSuccessRate").GetComponent<UILabel>();
		m_lblCostValue = transform.Find("Root/LabelCostValue").GetComponent<UILabel>();
		m_lblPoint = transform.Find("Root/LabelPoint").GetComponent<UILabel>();
		m_Animations = gameObject.GetComponentsInChildren<UnityEngine.Animation>();
	}

	public override void Open()
	{
		base.Open();

		// Both slots start hidden and the buttons disabled until SetMain and SetSub fill them.
		m_MainUI.gameObject.SetActive(false);
		m_SubUI.gameObject.SetActive(false);
		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnReinforces, false);
	}

	public override void Close()
	{
		base.Close();

		// Skipped when no Animation array has been collected yet.
		if (m_Animations != null)
			SetRewindAnimation();
	}

	public void SetMain(CharacterInfoWrapper characterObject)
	{
		if (characterObject == null)
			return;

		ActorInfo mainInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
		if (mainInfo == null)
			return;

		// No material is chosen at this point, so the rate shows 0% until SetSub computes it.
		m_lblSuccessRate.text = "0%";
		// The cost depends on the main's actor info and its current enchant level; "#,0" groups
		// thousands, so 12500 shows as "12,500".
		m_lblCostValue.text = string.Format("{0:#,0}", MonoSingleton<UIManager>.Instance.GetReinforcementCost(mainInfo, (uint)characterObject.ELv));
		m_lblPoint.text = string.Format("{0}%", characterObject.EBonus);

		m_MainObject = characterObject;
		m_MainUI.SetCharacterInfo(characterObject);
		m_MainUI.gameObject.SetActive(true);
	}

	/// <summary>
	/// Needs SetMain first. The rate comes from the rank pair of main and material.
	/// </summary>
	public void SetSub(CharacterInfoWrapper characterObject)
	{
		if (m_MainObject == null || characterObject == null)
			return;

		ActorInfo mainInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_MainObject.Id);
		ActorInfo subInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
		if (mainInfo == null || subInfo == null)
			return;

		m_lblSuccessRate.text = string.Format("{0}%", MonoSingleton<UIManager>.Instance.GetReinforcementRate(mainInfo, subInfo));

		m_SubObject = characterObject;
		m_SubUI.SetCharacterInfo(characterObject);
		m_SubUI.gameObject.SetActive(true);
		// This is the only place the buttons are enabled, because main and material are both known
		// here.
		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnReinforces, true);
	}

	public void removeSub()
	{
		m_SubUI.gameObject.SetActive(false);
		m_SubObject = null;
		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnReinforces, false);

		// Clears the inventory's material choice and recomputes the material candidates for the
		// selected main, so the grids stop marking the removed character.
		InventoryManager inventoryManager = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager;
		inventoryManager.SelectedSubObject = null;
		inventoryManager.CalculateMaterial(inventoryManager.SelectedObject);
		inventoryManager.RefreshGrids(false);
	}

	public void SetRewindAnimation()
	{
		for (int i = 0; i < m_Animations.Length; ++i)
		{
			// Samples each clip at time 0, which puts the objects back in their starting pose for
			// the next enchant.
			m_Animations[i].gameObject.SampleAnimation(m_Animations[i].clip, 0);
		}
	}

	/// <summary>
	/// Sends the request once the animation on "RootAni" has stopped.
	/// </summary>
	void Update()
	{
		if (!m_bAniPlay)
			return;

		for (int i = 0; i < m_Animations.Length; ++i)
		{
			// Only the animation on the object named "RootAni" decides when the request is sent;
			// the others may still be playing.
			if ("RootAni" == m_Animations[i].name && !m_Animations[i].isPlaying)
			{
				// Cleared before the request so the following frames do not send it again.
				m_bAniPlay = false;
				MonoSingleton<NetworkManager>.Instance.RequestReinforce(m_MainObject.Serial, m_SubObject.Serial);
			}
		}
	}

	public void OnClickReinforce()
	{
		if (m_MainObject == null || m_SubObject == null)
			return;

		ActorInfo mainInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_MainObject.Id);
		if (mainInfo == null)
			return;

		// At or above the actor's MaxReinforceLevel, only the max popup is shown and nothing is
		// played.
		if ((long)m_MainObject.ELv >= mainInfo.MaxReinforceLevel)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reinforcement_MAX), PopupWindow.PopupType.OK);
			return;
		}

		// Checks the same cost that SetMain displayed against the account gold.
		if (MonoSingleton<AccountManager>.Instance.Gold < (ulong)MonoSingleton<UIManager>.Instance.GetReinforcementCost(mainInfo, (uint)m_MainObject.ELv))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Catharsis_NotEnough_Gold), PopupWindow.PopupType.OK);
			return;
		}

		m_bAniPlay = true;
		// The block covers the status window, so the main and the material cannot change while the
		// animation plays.
		MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(true);
		for (int i = 0; i < m_Animations.Length; ++i)
		{
			m_Animations[i].Play();
		}
	}
}
