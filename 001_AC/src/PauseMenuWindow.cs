/*
 * Pauses play while open by saving the TimeManager's time scale and rate, setting the scale to
 * zero, and restoring or resetting them on close. Four speed buttons show Select and Block
 * overlays that follow the VIP speed level and the BattleManager's chosen rapid-play step. Exit
 * and lobby both ask through a YesNo popup, which then calls Quit on the GameManager object or
 * ToLobby on this window.
 */
using UnityEngine;

public class PauseMenuWindow : BaseWindow
{
	/// <summary>
	/// float.MaxValue means Open has saved nothing; Close checks for it and sets both fields back
	/// to it afterwards.
	/// </summary>
	private float m_PreTimeScale = float.MaxValue;

	private float m_PreSpeedScaleRate = float.MaxValue;

	private GameObject[] m_listSelectSpeed = new GameObject[4];

	private GameObject[] m_listBlockSpeed = new GameObject[4];

	protected override void Init()
	{
		base.Init();
		Transform transform = base.transform;
		m_listSelectSpeed[0] = transform.Find("GameSpeedWindow/Buttonx1.5/Select").gameObject;
		m_listSelectSpeed[1] = transform.Find("GameSpeedWindow/Buttonx1.8/Select").gameObject;
		m_listSelectSpeed[2] = transform.Find("GameSpeedWindow/Buttonx2.0/Select").gameObject;
		m_listSelectSpeed[3] = transform.Find("GameSpeedWindow/Buttonx2.5/Select").gameObject;
		m_listBlockSpeed[0] = transform.Find("GameSpeedWindow/Buttonx1.5/Block").gameObject;
		m_listBlockSpeed[1] = transform.Find("GameSpeedWindow/Buttonx1.8/Block").gameObject;
		m_listBlockSpeed[2] = transform.Find("GameSpeedWindow/Buttonx2.0/Block").gameObject;
		m_listBlockSpeed[3] = transform.Find("GameSpeedWindow/Buttonx2.5/Block").gameObject;
	}

	public override void Open()
	{
		base.Open();
		m_PreTimeScale = MonoSingleton<TimeManager>.Instance.GetTimeScale();
		m_PreSpeedScaleRate = MonoSingleton<TimeManager>.Instance.TimeScaleRate;
		MonoSingleton<TimeManager>.Instance.SetTimeScale(0f, true, false);
		RefreshSpeedButtons();
	}

	public override void Close()
	{
		base.Close();
		// With nothing saved, or with the rate changed while paused (e.g. 1.5x picked here after
		// opening at 2.0x), the saved scale no longer matches, so the standard scale is used
		// instead.
		if (m_PreTimeScale == float.MaxValue || m_PreSpeedScaleRate == float.MaxValue)
		{
			MonoSingleton<TimeManager>.Instance.ReturnToStandardTimeScale();
		}
		else if (m_PreSpeedScaleRate != MonoSingleton<TimeManager>.Instance.TimeScaleRate)
		{
			MonoSingleton<TimeManager>.Instance.ReturnToStandardTimeScale();
		}
		else
		{
			MonoSingleton<TimeManager>.Instance.SetTimeScale(m_PreTimeScale, true, true);
		}
		m_PreTimeScale = float.MaxValue;
		m_PreSpeedScaleRate = float.MaxValue;
	}

	private void SetActivateBlockButtons(int index)
	{
		// index is the VIP speed level. Button 0 is never blocked, and button i is blocked while
		// index is at most i, e.g. level 2 leaves the first two open and blocks 2.0x and 2.5x.
		m_listBlockSpeed[0].SetActive(value: false);
		m_listBlockSpeed[1].SetActive((index < 2) ? true : false);
		m_listBlockSpeed[2].SetActive((index < 3) ? true : false);
		m_listBlockSpeed[3].SetActive((index < 4) ? true : false);
	}

	private void SetActivateSelectButtons(int index)
	{
		// index is 1-based, so step 1 selects the first button, and a value outside 1 to 4 clears
		// every selection.
		m_listSelectSpeed[0].SetActive((index == 1) ? true : false);
		m_listSelectSpeed[1].SetActive((index == 2) ? true : false);
		m_listSelectSpeed[2].SetActive((index == 3) ? true : false);
		m_listSelectSpeed[3].SetActive((index == 4) ? true : false);
	}

	private void RefreshSpeedButtons()
	{
		int vipInfoValue = MonoSingleton<UIManager>.Instance.VipManager.GetVipInfoValue(Constants.VipOption.Open_GameSpeedOption);
		SetActivateBlockButtons(vipInfoValue);
		int num = (int)MonoSingleton<BattleManager>.Instance.SelectedRapidPlay;
		// Steps below 1 are shown as step 1, so the first button stays highlighted.
		if (num < 1)
		{
			num = 1;
		}
		SetActivateSelectButtons(num);
	}

	public void OnClickResume()
	{
		Close();
	}

	public void OnClickExit()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoExpNoReward), PopupWindow.PopupType.YesNo, MonoSingleton<GameManager>.Instance.gameObject, "Quit");
	}

	public void OnClickLobby()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoExpNoRewardGoToLobby), PopupWindow.PopupType.YesNo, base.gameObject, "ToLobby");
	}

	public void OnClickOption()
	{
		MonoSingleton<UIManager>.Instance.OptionWindow.Open();
	}

	public void OnClickSpeed1()
	{
		OnClickSpeed(Constants.RapidPlayStep.Step_1);
	}

	public void OnClickSpeed2()
	{
		OnClickSpeed(Constants.RapidPlayStep.Step_2);
	}

	public void OnClickSpeed3()
	{
		OnClickSpeed(Constants.RapidPlayStep.Step_3);
	}

	public void OnClickSpeed4()
	{
		OnClickSpeed(Constants.RapidPlayStep.Step_4);
	}

	private void OnClickSpeed(Constants.RapidPlayStep step)
	{
		// Steps above the VIP speed level are ignored, matching the Block overlays; the step's
		// numeric value is compared with that level.
		if ((int)step <= MonoSingleton<UIManager>.Instance.VipManager.GetVipInfoValue(Constants.VipOption.Open_GameSpeedOption))
		{
			MonoSingleton<BattleManager>.Instance.SetSelectedRapidPlay(step);
			MonoSingleton<BattleManager>.Instance.RefreshTimeScaleRate();
			// Both this window's buttons and the separate SpeedWindow are refreshed so they show
			// the same step.
			RefreshSpeedButtons();
			MonoSingleton<UIManager>.Instance.SpeedWindow.Refresh();
		}
	}

	public void ToLobby()
	{
		MonoSingleton<GameManager>.Instance.ChangeLobbyScene();
	}
}
