/*
 * Event menu in the lobby with buttons for attendance, the monthly gem reward, coupons, the event
 * popup, the world boss and promotions. Init picks the attendance reward thumbnail. OnEnable
 * restarts a once-a-second coroutine that shows or hides the world boss button. Most click
 * handlers toggle a window held by UIManager: the window closes if it is open and opens otherwise.
 * The "new" badge is tied to the Event achievement category in AchievementManager.
 */
using System.Collections;
using UnityEngine;
using static Constants;

public class EventListWindow : BaseWindow
{
	private GameObject m_DailyCrystal;

	private GameObject m_NewEvent;

	private GameObject m_goAttendanceEventButton;

	private UISprite m_spAttendanceEventReward;

	private GameObject m_goDayLabel;

	private GameObject m_goEnd;

	private GameObject m_goWorldBossButton;

	private string FindWindow = "EventPackageWindow";

	protected override void Init()
	{
		base.Init();
		Transform transform = base.transform;
		m_DailyCrystal = transform.Find("VIPMonthReward").gameObject;
		m_NewEvent = transform.Find("GameEventWindow/New").gameObject;
		m_NewEvent.SetActive(false);
		m_goWorldBossButton = transform.Find("ButtonRaidFestival").gameObject;
		m_goAttendanceEventButton = transform.Find("AttendancdEvent").gameObject;
		m_goDayLabel = transform.Find("AttendancdEvent/ButtonAttendance/LabelDay").gameObject;
		m_goEnd = transform.Find("AttendancdEvent/ButtonAttendance/End").gameObject;
		m_spAttendanceEventReward = transform.Find("AttendancdEvent/ButtonAttendance/SpriteThumb").GetComponent<UISprite>();
		int attendanceCount = MonoSingleton<SettingManager>.Instance.AttendanceCount;
		// The thumbnail shows the next day's reward: with 6 days attended, day 7 is looked up.
		// Once no further day exists, the day label is hidden, End is shown, and the last day's
		// reward is used.
		AttendanceInfo attendanceInfo = MonoSingleton<UIManager>.Instance.GetAttendanceInfo(attendanceCount + 1);
		if (attendanceInfo == null)
		{
			m_goDayLabel.SetActive(false);
			m_goEnd.SetActive(true);
			attendanceInfo = MonoSingleton<UIManager>.Instance.GetLastAttendanceInfo();
		}
		RewardInfo rewardInfo = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo(attendanceInfo.RewardType);
		if (rewardInfo != null)
		{
			m_spAttendanceEventReward.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(rewardInfo.IconAtlas, true, null);
			m_spAttendanceEventReward.spriteName = rewardInfo.IconThumb;
		}
	}

	public void FindPromotionButton()
	{
		// The child is found through the UIManager's EventListWindow, not through this instance's
		// own transform.
		GameObject go = MonoSingleton<UIManager>.Instance.EventListWindow.transform.Find(FindWindow).gameObject;
		if (null == go)
		{
			return;
		}
		go.SetActive(true);
		UIButton componentInChildren = go.transform.GetComponentInChildren<UIButton>();
		if (null == componentInChildren)
		{
			return;
		}
		// The handler is bound by its method name as a string, so renaming
		// OnClickShowPromotionPopup breaks this button.
		EventDelegate.Add(componentInChildren.onClick, new EventDelegate(this, "OnClickShowPromotionPopup"));
	}

	public void OnEnable()
	{
		// A pending "new" flag on Event achievements shows the badge; SetNewEvent also clears that
		// flag, so the badge stays up while the flag is used up.
		if (MonoSingleton<AchievementManager>.Instance.IsNew(AchievementCategory.Event))
		{
			SetNewEvent(active: true);
		}
		// The world boss check is started again on every enable.
		StartCoroutine(CheckNew());
	}

	public void SetActiveDailyCrystalButton(bool bActive)
	{
		m_DailyCrystal.SetActive(bActive);
	}

	public void OnClickAttendance()
	{
		// Players who have attended at least once get the regular attendance window; players with
		// a count of 0 get the attendance event window.
		if (MonoSingleton<SettingManager>.Instance.AttendanceCount > 0)
		{
			if (MonoSingleton<UIManager>.Instance.AttendanceWindow.IsOpen())
			{
				MonoSingleton<UIManager>.Instance.AttendanceWindow.Close();
			}
			else
			{
				MonoSingleton<UIManager>.Instance.AttendanceWindow.Open(false);
			}
		}
		else if (MonoSingleton<UIManager>.Instance.AttendanceEventWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.AttendanceEventWindow.Close();
		}
		else
		{
			MonoSingleton<UIManager>.Instance.AttendanceEventWindow.Open(false);
		}
	}

	public void OnClickMonthlyItem()
	{
		if (MonoSingleton<PromotionManager>.Instance.DailyPromotion == null)
		{
			return;
		}
		object value;
		// Nothing is requested when there is no daily promotion or it has no "bonus" entry.
		// Otherwise the bonus is converted to uint and sent with the parsed daily gem key.
		if (!MonoSingleton<PromotionManager>.Instance.DailyPromotion.TryGetValue("bonus", out value))
		{
			return;
		}
		MonoSingleton<NetworkManager>.Instance.RequestPromotionDailyGem(uint.Parse(PromotionManager.KeyDailyGem), System.Convert.ToUInt32(value));
	}

	public void OnClickCoupon()
	{
		if (MonoSingleton<UIManager>.Instance.CouponWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.CouponWindow.Close();
		}
		else
		{
			MonoSingleton<UIManager>.Instance.CouponWindow.Open();
		}
	}

	public void OnClickGameEventPopupWindow()
	{
		// When the popup is null, neither branch runs and the click does nothing. Opening the
		// popup also hides the "new" badge.
		if (MonoSingleton<UIManager>.Instance.GameEventPopupWindow != null && MonoSingleton<UIManager>.Instance.GameEventPopupWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.GameEventPopupWindow.Close();
		}
		else if (MonoSingleton<UIManager>.Instance.GameEventPopupWindow != null)
		{
			MonoSingleton<UIManager>.Instance.GameEventPopupWindow.Open();
			SetNewEvent(active: false);
		}
	}

	private IEnumerator CheckNew()
	{
		while (true)
		{
			// Until the world boss tutorial step is complete, the button keeps whatever state it
			// already had.
			if (MonoSingleton<GameManager>.Instance.TutorialManager.IsCompleteStep(WelviVik.ETutorialID.ETID_WBOSS))
			{
				if (MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.WorldBoss))
				{
					System.DateTime currentServerTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
					System.DateTime nextWorldBossInitStartTime = MonoSingleton<StageManager>.Instance.NextWorldBossInitStartTime;
					// The button shows only in the 24 hours after the next init start time. For
					// example, with an init at 10:00 and a server time of 15:00, the remainder is
					// negative, and adding 24 hours leaves 19 hours, so the button shows. At 09:00
					// the remainder is still positive, so the button stays hidden.
					long remainTicks = nextWorldBossInitStartTime.Ticks - currentServerTime.Ticks;
					if (remainTicks <= 0)
					{
						System.DateTime dateTime = nextWorldBossInitStartTime.AddHours(24.0);
						remainTicks = dateTime.Ticks - currentServerTime.Ticks;
						if (remainTicks > 0)
						{
							m_goWorldBossButton.SetActive(value: true);
						}
						else
						{
							m_goWorldBossButton.SetActive(value: false);
						}
					}
					else
					{
						m_goWorldBossButton.SetActive(value: false);
					}
				}
				else
				{
					m_goWorldBossButton.SetActive(value: false);
				}
			}
			// The check repeats once a second for as long as the coroutine runs.
			yield return new WaitForSeconds(1f);
		}
	}

	public void OnClickWorldBoss()
	{
		MonoSingleton<UIManager>.Instance.StageWindow.Open();
		// The stage window is opened first, then sent to its world boss view.
		MonoSingleton<UIManager>.Instance.StageWindow.OnClickWorldBoss();
	}

	public void OnClickShowPromotionPopup()
	{
		// IsReinforceOpen is true only while this batch of promotions opens, and InitDepth runs
		// once after all of them.
		MonoSingleton<PromotionManager>.Instance.IsReinforceOpen = true;
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Special);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Starter);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.OnePlus);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Basic);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Limited);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others1);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others2);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others3);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others4);
		MonoSingleton<PromotionManager>.Instance.InitDepth();
		MonoSingleton<PromotionManager>.Instance.IsReinforceOpen = false;
	}

	public void SetNewEvent(bool active)
	{
		m_NewEvent.SetActive(active);
		// The achievement flag is cleared whether the badge is being shown or hidden.
		MonoSingleton<AchievementManager>.Instance.SetNew(AchievementCategory.Event, isNew: false);
	}
}
