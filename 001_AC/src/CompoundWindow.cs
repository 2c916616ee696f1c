/*
 * Combines two characters: a main one given to SetMain and a material one given to SetSub, which
 * must share the main's rank and be at max level and max reinforcement. Open hides both slots and
 * disables the compound buttons, and SetSub enables them once the material passes its checks.
 * OnClickCompound checks gold, then OnPlayAnimation plays every child animation and sets a flag
 * that Update polls. When the RootAni animation stops, the compound request is sent once. Close
 * rewinds every animation to its first frame.
 */
using UnityEngine;
using System;


public class CompoundWindow : BaseWindow 
{
	/// <summary>
	/// Indexes m_lblText, and Count sizes the array. Default and ResultName get no label in Init,
	/// so their entries stay null.
	/// </summary>
	public enum Type
	{
		Default,
		Title,
		Success,
		SuccessRate,
		Cost,
		CostValue,
		Point,
		ResultName,
		Count,
	}

	private UILabel[] m_lblText;
	private UIButton[] m_btnCompounds;
	private CharacterUI m_StdUI;
	private CharacterUI m_SubUI;
	private CharacterInfoWrapper m_StdObject;
	private CharacterInfoWrapper m_SubObject;
	private UnityEngine.Animation[] m_Animations;
	private Transform m_BackBlack;
	private GameObject m_Description;
	/// <summary>
	/// Set by OnPlayAnimation and cleared in Update once the compound request has been sent.
	/// </summary>
	bool bAniPlay = false;
	string LogTag = "[CompoundWindow] : {0}";

	public CharacterUI MainUI { get { return m_StdUI; } }

	protected override void Init()
	{
		base.Init();

		m_btnCompounds = transform.Find("Root/ButtonCompound").GetComponents<UIButton>();
		m_StdUI = transform.Find("RootAni/SlotMain/MainUI").GetComponent<CharacterUI>();
		m_SubUI = transform.Find("RootAni/SlotSub/MainUI").GetComponent<CharacterUI>();
		m_BackBlack = transform.Find("RootAni/BG_Black").GetComponent<Transform>();
		m_Description = transform.Find("RootAni/SlotResult").gameObject;
		m_Animations = this.gameObject.GetComponentsInChildren<UnityEngine.Animation>();

		m_lblText = new UILabel[(int)Type.Count];
		m_lblText[(int)Type.Title] = transform.Find("Root/Sprite/Label").GetComponent<UILabel>();
		m_lblText[(int)Type.Success] = transform.Find("Root/LabelSuccess").GetComponent<UILabel>();
		m_lblText[(int)Type.SuccessRate] = transform.Find("Root/LabelSuccessRate").GetComponent<UILabel>();
		m_lblText[(int)Type.Cost] = transform.Find("Root/LabelCost").GetComponent<UILabel>();
		m_lblText[(int)Type.CostValue] = transform.Find("Root/LabelCostValue").GetComponent<UILabel>();
		m_lblText[(int)Type.Point] = transform.Find("Root/LabelPoint").GetComponent<UILabel>();

		m_Description.SetActive(false);
	}

	public void SetMain(CharacterInfoWrapper characterObject)
	{
		if (characterObject == null)
			return;

		ActorInfo stdInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

		if (stdInfo == null)
		{
			return;
		}

		#region 40055
		// The displayed cost comes from GetEvolutionCost, and both rates reset to 0% until a valid
		// material is set.
		int cost = MonoSingleton<UIManager>.Instance.GetEvolutionCost(stdInfo);
		m_lblText[(int)Type.SuccessRate].text = "0%";
		m_lblText[(int)Type.Point].text = "0%";
		m_lblText[(int)Type.CostValue].text = string.Format("{0:#,0}", cost);

		if (stdInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			m_lblText[(int)Type.Title].text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CompoundTitle_Champ, Constants.Language.Count);
		}
		else
		{
			m_lblText[(int)Type.Title].text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CompoundTitle_Minimon, Constants.Language.Count);
		}
		#endregion

		m_StdObject = characterObject;
		m_StdUI.SetCharacterInfo(characterObject);
		m_StdUI.gameObject.SetActive(true);
	}

	public void SetSub(CharacterInfoWrapper characterObject)
	{
		// Requires SetMain to have run first, because m_StdObject is read here without a check.
		ActorInfo stdInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_StdObject.Id);

		if (stdInfo == null)
		{
			return;
		}

		ActorInfo subInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

		if (subInfo == null)
		{
			return;
		}

		// One warning covers all three failures: a different rank, a material below max level, or
		// a material enhancement level under its max reinforce level.
		if (stdInfo.RankType != subInfo.RankType
			|| !MonoSingleton<ActorManager>.Instance.IsMaxLevel(characterObject, subInfo)
			|| characterObject.ELv < subInfo.MaxReinforceLevel)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Evolution_Warning_Different_Kind),
				PopupWindow.PopupType.OK);
			return;
		}

		#region 40055
		m_lblText[(int)Type.SuccessRate].text = "100%";
		#endregion

		m_SubUI.gameObject.SetActive(true);
		m_SubObject = characterObject;
		m_SubUI.SetCharacterInfo(characterObject);
		// Enabling the buttons here is what allows OnClickCompound to be reached after Open
		// disabled them.
		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnCompounds, true);
	}

	public override void Close()
	{
		base.Close();

		if (m_Animations == null)
			return;

		// Sampling at time 0 returns each animated object to its clip's first frame, so the next
		// opening starts from rest.
		for (int i = 0; i < m_Animations.GetLength(0); ++i)
		{
			m_Animations[i].gameObject.SampleAnimation(m_Animations[i].clip, 0);
		}
	}

	public void SetRewindAnimation()
	{
		for (int i = 0; i < m_Animations.GetLength(0); ++i)
		{
			m_Animations[i].gameObject.SampleAnimation(m_Animations[i].clip, 0);
		}
	}

	void Update()
	{
		if(bAniPlay)
		{
			for (int i = 0; i < m_Animations.GetLength(0); ++i)
			{
				// Only the animation on the object named RootAni decides completion; if no
				// animation has that name, the request is never sent.
				if("RootAni" == m_Animations[i].name)
				{
					if(!m_Animations[i].isPlaying)
					{
						RequestCompoundMinimon();
						bAniPlay = false;
					}
				}
			}
		}
	}

	public void RequestCompoundMinimon()
	{
		MonoSingleton<NetworkManager>.Instance.RequestCompoundCharacter(m_StdObject.Serial, m_SubObject.Serial);
	}

	public void OnPlayAnimation()
	{
		bAniPlay = true;
		// Enables the status window's block object while the animation plays.
		MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(true);
		for (int i = 0; i < m_Animations.GetLength(0); ++i)
		{
			m_Animations[i].Play();
		}
	}

	public void removeSub()
	{
		m_SubUI.gameObject.SetActive(false);
		m_SubObject = null;
		// Also clears the inventory's sub selection, recalculates materials for the main character
		// and refreshes the grids. The compound buttons stay enabled, so it is OnClickCompound's
		// null check on the sub that stops a request.
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubObject = null;
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.CalculateMaterial(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject);
		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(false);
	}

	public override void Open()
	{
		base.Open();

		m_StdUI.gameObject.SetActive(false);
		m_SubUI.gameObject.SetActive(false);
		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnCompounds, false);
	}

	public void OnClickCompound()
	{
		if (m_StdObject == null || m_SubObject == null)
			return;

		ActorInfo stdInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_StdObject.Id);

		if (stdInfo == null)
		{
			return;
		}

		// The gold check uses GetReinforcementCost at the main character's enhancement level, not
		// the evolution cost that SetMain displays.
		if (MonoSingleton<AccountManager>.Instance.Gold < (ulong)MonoSingleton<UIManager>.Instance.GetReinforcementCost(stdInfo, (uint)m_StdObject.ELv))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Catharsis_NotEnough_Gold),
				PopupWindow.PopupType.OK);
			return;
		}

		// 연출 시작
		OnPlayAnimation();
	}
}
