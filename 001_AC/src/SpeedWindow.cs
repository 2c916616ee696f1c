/*
 * Controls battle rapid play from the in-game UI. One of four speed buttons is shown to match
 * BattleManager.SelectedRapidPlay, and an animation object shows whether rapid play is on. The
 * window is only opened, and only kept open, when the scene manager's EnableRapidPlayStep(false)
 * allows it or when there is no in-game scene manager. Clicks are checked against
 * EnableRapidPlayStep(true) before rapid play is toggled.
 */
using System;
using UnityEngine;

public class SpeedWindow : BaseWindow
{
	private GameObject m_AnimationGameObject;

	/// <summary>
	/// Indexes 0 to 3 hold the "x1.5", "x1.8", "x2.0" and "x2.5" children, in that order.
	/// </summary>
	private GameObject[] m_listButton = new GameObject[4];

	protected override void Init()
	{
		base.Init();
		Transform transform = base.transform;
		this.m_AnimationGameObject = transform.Find("AutoOnAni").gameObject;
		this.m_listButton[0] = transform.Find("x1.5").gameObject;
		this.m_listButton[1] = transform.Find("x1.8").gameObject;
		this.m_listButton[2] = transform.Find("x2.0").gameObject;
		this.m_listButton[3] = transform.Find("x2.5").gameObject;
		this.Refresh();
		// Refresh runs before the gate check so the buttons are set even if the window then closes
		// itself.
		if (MonoSingleton<GameManager>.Instance.InGameSceneManager() != null && !MonoSingleton<GameManager>.Instance.InGameSceneManager().EnableRapidPlayStep(false))
		{
			this.Close();
		}
	}

	public override void Open()
	{
		if (MonoSingleton<GameManager>.Instance.InGameSceneManager() != null && !MonoSingleton<GameManager>.Instance.InGameSceneManager().EnableRapidPlayStep(false))
		{
			return;
		}
		base.Open();
	}

	private void SetActiveButtons(int index)
	{
		// Exactly one button is active for an index from 0 to 3; any other index hides all four.
		this.m_listButton[0].SetActive((index != 0) ? false : true);
		this.m_listButton[1].SetActive((index != 1) ? false : true);
		this.m_listButton[2].SetActive((index != 2) ? false : true);
		this.m_listButton[3].SetActive((index != 3) ? false : true);
	}

	public void Refresh()
	{
		switch (MonoSingleton<BattleManager>.Instance.SelectedRapidPlay)
		{
		// Any step other than Step_2, Step_3 or Step_4 shows the first button, x1.5.
		default:
			this.SetActiveButtons(0);
			break;
		case Constants.RapidPlayStep.Step_2:
			this.SetActiveButtons(1);
			break;
		case Constants.RapidPlayStep.Step_3:
			this.SetActiveButtons(2);
			break;
		case Constants.RapidPlayStep.Step_4:
			this.SetActiveButtons(3);
			break;
		}
		// The animation is only shown when the true variant of the gate passes (or there is no
		// scene manager) and rapid play is currently on.
		if (MonoSingleton<GameManager>.Instance.InGameSceneManager() != null && !MonoSingleton<GameManager>.Instance.InGameSceneManager().EnableRapidPlayStep(true))
		{
			this.m_AnimationGameObject.SetActive(false);
		}
		else
		{
			if (MonoSingleton<BattleManager>.Instance.RapidPlay)
			{
				this.m_AnimationGameObject.SetActive(true);
			}
			else
			{
				this.m_AnimationGameObject.SetActive(false);
			}
		}
	}

	private void Start()
	{
		// Refreshed again in Start so the display matches battle state once the scene is running.
		this.Refresh();
	}

	public void OnClickButton()
	{
		if (MonoSingleton<GameManager>.Instance.InGameSceneManager() != null && !MonoSingleton<GameManager>.Instance.InGameSceneManager().EnableRapidPlayStep(true))
		{
			// When the gate fails, a popup with the VIP level message is shown and rapid play is
			// left unchanged.
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RapidBattle_NeedVipLevel, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
			return;
		}
		if (MonoSingleton<BattleManager>.Instance.RapidPlay)
		{
			MonoSingleton<BattleManager>.Instance.SetRapidPlay(false);
			this.m_AnimationGameObject.SetActive(false);
		}
		else
		{
			MonoSingleton<BattleManager>.Instance.SetRapidPlay(true);
			this.m_AnimationGameObject.SetActive(true);
		}
	}
}
