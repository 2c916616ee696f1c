/*
 * Shows the outcome of a character upgrade: a title, a character card placed at a marker and the
 * resulting stats, plus optional increase labels. Init caches label and sprite references in
 * arrays indexed by the RESULT_ constants. SetResult first toggles the increase widgets and hides
 * the status window block. It then asks CardWindowManager to load the card and fills labels from
 * the actor shown in the character card window. OnClickOK closes both this window and that card
 * window.
 */
using UnityEngine;
using AC;

/// <summary>
/// 스탯 등 미니몬 정보의 증감을 보여주기 위한 window
/// </summary>
public class MinimonResultWindow : BaseWindow
{
	#region Const
	/// <summary>
	/// These constants index both label arrays, and COUNT sizes them. Not every index has a widget
	/// in each array.
	/// </summary>
	const int RESULT_LABEL_NAME			= 0;
	const int RESULT_LABEL_REINFORCE	= 1;
	const int RESULT_LABEL_LEVEL		= 2;
	const int RESULT_LABEL_ATTACK		= 3;
	const int RESULT_LABEL_DEFENSE		= 4;
	const int RESULT_LABEL_HP			= 5;
	const int RESULT_LABEL_BP			= 6;
	const int RESULT_LABEL_COUNT		= 7;

	/// <summary>
	/// These constants index m_asprResult. Init assigns only the RANK and RESIST slots, so the
	/// other slots stay null.
	/// </summary>
	const int RESULT_SPRITE_RANK		= 0;
	const int RESULT_SPRITE_RESIST		= 1;
	const int RESULT_SPRITE_SKILL1		= 2;
	const int RESULT_SPRITE_SKILL2		= 3;
	const int RESULT_SPRITE_SKILL3		= 4;
	const int RESULT_SPRITE_COUNT		= 5;
	#endregion

	
	private Minimon						m_Minimon;
	private UILabel						m_lblTitle;			// 종류 : 강화 / 진화 / 합성
	/// <summary>
	/// Init collects this array from the UISprites under AfterStat. GetComponentsInChildren is
	/// called without includeInactive, so sprites inactive at that moment are not collected.
	/// SpriteRankAfter is included when active, so it is toggled along with the rest.
	/// </summary>
	private UISprite[]					m_asprReinforce;		// E 이미지.
	private UISprite					m_sprAfterGrade;
	private Transform					m_tranCharCardPosition;

	UILabel[]							m_alblNewPoint = new UILabel[RESULT_LABEL_COUNT];					// New UILabel 정보

	/// <summary>
	/// AwakeAddLabel fills only the REINFORCE, ATTACK, DEFENSE, HP and BP slots, so NAME and LEVEL
	/// stay null.
	/// </summary>
	UILabel[]							m_alblAddPoint = new UILabel[RESULT_LABEL_COUNT];					// Add UILabel 정보
	UISprite[]							m_asprResult = new UISprite[RESULT_SPRITE_COUNT];					// New Sprite 정보

	/// <summary>
	/// Init this instance.
	/// </summary>
	protected override void Init()
	{
		base.Init();

		// New Label들
		m_lblTitle = base.transform.Find("Root/LabelTitle").GetComponent<UILabel>();
		AwakeNewLabel();

		// Add Label들
		AwakeAddLabel();

		m_asprReinforce = base.transform.Find("Root/AfterStat").GetComponentsInChildren<UISprite>();
		m_sprAfterGrade = base.transform.Find ("Root/AfterStat/SpriteRankAfter").GetComponent<UISprite> ();

		// Sprite 들
		m_asprResult[RESULT_SPRITE_RANK]	= base.transform.Find("Root/SpriteRank").GetComponent<UISprite>();
		m_asprResult[RESULT_SPRITE_RESIST]	= base.transform.Find("Root/SpriteResist").GetComponent<UISprite>();
		
		m_tranCharCardPosition = base.transform.Find("Root/CharacterCardWindowPos").transform;
	}

	/// <summary>
	/// Awakes the add label.
	/// </summary>
	void AwakeAddLabel()
	{
		// 강화 후 증가량 Label 들...
		m_alblAddPoint[RESULT_LABEL_REINFORCE]	= base.transform.Find("Root/AfterStat/LabelReinforcementAfter").GetComponent<UILabel>();
		m_alblAddPoint[RESULT_LABEL_ATTACK]		= base.transform.Find("Root/AfterStat/LabelAttackAfter").GetComponent<UILabel>();
		m_alblAddPoint[RESULT_LABEL_DEFENSE]	= base.transform.Find("Root/AfterStat/LabelDefenseAfter").GetComponent<UILabel>();
		m_alblAddPoint[RESULT_LABEL_HP]			= base.transform.Find("Root/AfterStat/LabelHPAfter").GetComponent<UILabel>();
		m_alblAddPoint[RESULT_LABEL_BP]			= base.transform.Find("Root/AfterStat/LabelAPAfter").GetComponent<UILabel>();
	}

	/// <summary>
	/// Awakes the new label.
	/// </summary>
	void AwakeNewLabel()
	{
		// Label 들...
		m_alblNewPoint[RESULT_LABEL_NAME]			= base.transform.Find("Root/LabelName").GetComponent<UILabel>();
		m_alblNewPoint[RESULT_LABEL_REINFORCE]	= base.transform.Find("Root/LabelReinforcement").GetComponent<UILabel>();
		m_alblNewPoint[RESULT_LABEL_LEVEL]		= base.transform.Find("Root/LabelLevel").GetComponent<UILabel>();
		m_alblNewPoint[RESULT_LABEL_ATTACK]		= base.transform.Find("Root/LabelAttack").GetComponent<UILabel>();
		m_alblNewPoint[RESULT_LABEL_DEFENSE]		= base.transform.Find("Root/LabelDefense").GetComponent<UILabel>();
		m_alblNewPoint[RESULT_LABEL_HP]			= base.transform.Find("Root/LabelHP").GetComponent<UILabel>();
		m_alblNewPoint[RESULT_LABEL_BP]			= base.transform.Find("Root/LabelAP").GetComponent<UILabel>();
	}

	/// <summary>
	/// Sets the result.
	/// </summary>
	/// <param name="newObject">New object.</param>
	/// <param name="selectedObject">Selected object.</param>
	/// <param name="strTitle">String title.</param>
	/// <param name="bReinforce">if set to <c>true</c> b reinforce.</param>
	public void SetResult(CharacterInfoWrapper newObject, CharacterInfoWrapper selectedObject, string strTitle, bool bReinforce = false)
	{
		// 타이틀 명 설정.
		m_lblTitle.text = strTitle;

		// The increase widgets are shown only for reinforcement results and are hidden for other
		// result kinds.
		SetAddPointActive(bReinforce);
		MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);
		
		CardParam cardParam = new CardParam();
		cardParam.Character = newObject;
		cardParam.Position = m_tranCharCardPosition;
		// SetResultNewCard reads the character card window, so it runs after this load request.
		MonoSingleton<CardWindowManager>.Instance.LoadCard(cardParam);
		cardParam = null;

		SetResultNewCard(newObject, selectedObject);
	}

	/// <summary>
	/// Sets the add point active.
	/// </summary>
	/// <param name="bFlag">If set to <c>true</c> b flag.</param>
	void SetAddPointActive(bool bFlag)
	{
		for(int i = 0; i < RESULT_LABEL_COUNT; i++)
		{
			// The null check skips the NAME and LEVEL slots, which have no increase label.
			if(null != m_alblAddPoint[i])
			{
				m_alblAddPoint[i].gameObject.SetActive(bFlag);
			}
		}

		for(int i = 0; i < m_asprReinforce.GetLength(0); i++)
		{
			m_asprReinforce[i].gameObject.SetActive(bFlag);
		}
	}

	/// <summary>
	/// Sets the result new card.
	/// </summary>
	/// <param name="newObject">New object.</param>
	/// <param name="selObject">Sel object.</param>
	void SetResultNewCard(CharacterInfoWrapper newObject, CharacterInfoWrapper selObject)
	{
		// If the card window is not open, every label keeps its previous value.
		if (MonoSingleton<UIManager>.Instance.CharacterCardWindow.IsOpen() == false)
			return;

		Actor ac = MonoSingleton<UIManager>.Instance.CharacterCardWindow.ViewActor;

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)newObject.Id);
		if(actorInfo == null) return;

		m_alblNewPoint[RESULT_LABEL_NAME].text		= MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name);
		m_alblNewPoint[RESULT_LABEL_REINFORCE].text	= MonoSingleton<UIManager>.Instance.GetReinforcementString((int)(uint)newObject.ELv, actorInfo.MaxReinforceLevel, true);
		m_alblNewPoint[RESULT_LABEL_LEVEL].text		= newObject.Lv.ToString();
		// The new stats come from the battle info of the actor shown in the card, not from
		// newObject.
		m_alblNewPoint[RESULT_LABEL_ATTACK].text	= ac.BattleInfo.Damage.ToString();
		m_alblNewPoint[RESULT_LABEL_DEFENSE].text	= ac.BattleInfo.Defense.ToString();
		m_alblNewPoint[RESULT_LABEL_HP].text		= ac.BattleInfo.HP.ToString();
		m_alblNewPoint[RESULT_LABEL_BP].text		= ac.BattleInfo.BPIncreasePower.ToString();

		// The reinforce increase is the fixed text "+1". The stat gaps are computed between ELv
		// and ELv minus 1 at the current level, for example between 3 and 2.
		m_alblAddPoint[RESULT_LABEL_REINFORCE].text = string.Format("+1");
		m_alblAddPoint[RESULT_LABEL_ATTACK].text	= MonoSingleton<StatManager>.Instance.GetActorStatGap((uint)newObject.Lv, Constants.StatType.Attack, actorInfo, (uint)newObject.ELv, (uint)newObject.ELv - 1u).ToString();
		m_alblAddPoint[RESULT_LABEL_DEFENSE].text	= MonoSingleton<StatManager>.Instance.GetActorStatGap((uint)newObject.Lv, Constants.StatType.Defense, actorInfo, (uint)newObject.ELv, (uint)newObject.ELv - 1u).ToString();
		m_alblAddPoint[RESULT_LABEL_HP].text		= MonoSingleton<StatManager>.Instance.GetActorStatGap((uint)newObject.Lv, Constants.StatType.HP, actorInfo, (uint)newObject.ELv, (uint)newObject.ELv - 1u).ToString();
		m_alblAddPoint[RESULT_LABEL_BP].text		= MonoSingleton<StatManager>.Instance.GetActorStatGap((uint)newObject.Lv, Constants.StatType.BP, actorInfo, (uint)newObject.ELv, (uint)newObject.ELv - 1u).ToString();

		// The same grade sprite name is written to both the rank sprite and the after-stat grade
		// sprite.
		m_asprResult[RESULT_SPRITE_RANK].spriteName			= MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
		m_asprResult[RESULT_SPRITE_RANK].MakePixelPerfect();
		m_asprResult[RESULT_SPRITE_RESIST].spriteName		= MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);

		m_sprAfterGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
		m_sprAfterGrade.MakePixelPerfect();
	}

	/// <summary>
	/// Raises the click ok event.
	/// </summary>
	public void OnClickOK()
	{
		// 해당 창을 닫는다.
		Close();
		// Closing the card window too clears the card that SetResult loaded.
		MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();
	}

	/// <summary>
	/// Unloads the minimon.
	/// </summary>
	public void UnloadMinimon()
	{
		// The GameObject is destroyed before the reference is cleared. A second call finds null
		// and only reassigns null.
		if(m_Minimon != null)
		{
			Destroy(m_Minimon.gameObject);
		}

		m_Minimon = null;
	}
}
