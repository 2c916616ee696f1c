/*
 * Plays a skill-name banner driven by tweens. Init gathers every child of Root and hides them.
 * Show reactivates them and restarts the effect alpha tween and the label's alpha, scale and
 * position tweens from the start. When the effect alpha tween finishes, its callback Hide
 * deactivates the children again, so each Show plays once and then disappears. Open also hides, so
 * the banner only appears after Show, usually after SetInfo has set the text.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillTextWindow : BaseWindow
{
	UILabel m_lblSkillName = null;

	// EffectOut.
	TweenAlpha m_EffectAlphaTweener = null;

	// LabelIn.
	TweenAlpha m_LabelAlphaTweener = null; // Label AlphaTweener.
	TweenScale m_LabelScaleTweener = null; // Label ScaleTweener.
	TweenPosition m_LabelPositionTweener = null; // Label PositionTweener.

	/// <summary>
	/// Filled once in Init from Root's children, so children added later are not shown or hidden.
	/// </summary>
	List<GameObject> m_listGameObject = new List<GameObject>();

	#region unityfunctions

	protected override void Init()
	{
		base.Init();

		m_lblSkillName = transform.Find("Root/LabelSkillName").GetComponent<UILabel>();

		m_EffectAlphaTweener = transform.Find("Root/Effect").GetComponent<TweenAlpha>();
		// This finish callback is what hides the banner at the end of each Show.
		m_EffectAlphaTweener.AddOnFinished(Hide);

		m_LabelAlphaTweener		= m_lblSkillName.GetComponent<TweenAlpha>();
		m_LabelScaleTweener		= m_lblSkillName.GetComponent<TweenScale>();
		m_LabelPositionTweener	= m_lblSkillName.GetComponent<TweenPosition>();

		{
			Transform tr = transform.Find("Root");
			for (int i = 0; i < tr.childCount; ++i)
				m_listGameObject.Add(tr.GetChild(i).gameObject);
		}

		Hide();
	}

	#endregion unityfunctions

	public void SetInfo(string skillName)
	{
		// Runs Init here if it has not run yet, so the text can be set before the window is first
		// opened.
		if (m_Init == false)
			Init();
		m_lblSkillName.text = skillName;
	}

	public override void Show()
	{
		if (m_Init == false)
			Init();

		for (int i = 0; i < m_listGameObject.Count; ++i)
			m_listGameObject[i].SetActive(true);

		// ResetToBeginning before PlayForward restarts each tween from its start, even if an
		// earlier Show is still playing.
		m_EffectAlphaTweener.ResetToBeginning();
		m_EffectAlphaTweener.PlayForward();

		m_LabelAlphaTweener.ResetToBeginning();
		m_LabelAlphaTweener.PlayForward();

		m_LabelScaleTweener.ResetToBeginning();
		m_LabelScaleTweener.PlayForward();

		m_LabelPositionTweener.ResetToBeginning();
		m_LabelPositionTweener.PlayForward();
	}

	public override void Hide()
	{
		for (int i = 0; i < m_listGameObject.Count; ++i)
			m_listGameObject[i].SetActive(false);
	}

	public override void Open()
	{
		base.Open();
		Hide();
	}
}
