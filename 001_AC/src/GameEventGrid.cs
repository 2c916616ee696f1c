/*
 * Grid cell for one event achievement. SetInfo looks up the static achievement data by ID and
 * fills the title, date range, progress, reward icon and amount, then shows the reward button only
 * when the achievement is complete. OnClickReward sends a reward request for the stored
 * achievement.
 */
using UnityEngine;
using static Constants;

public class GameEventGrid : GridBase
{
	private UISprite m_sprReward;

	private UILabel m_lblReward;

	private UILabel m_lblTitle;

	private UILabel m_lblPeriod;

	private UILabel m_lblCount;

	private UISlider m_sldProgress;

	private UIButton m_btnReward;

	private AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT m_Achievement;

	private void Awake()
	{
		m_sprReward = base.transform.Find("Reward/IconReward1").GetComponent<UISprite>();
		m_lblReward = base.transform.Find("Reward/LabelReward1").GetComponent<UILabel>();
		m_lblTitle = base.transform.Find("LabelName").GetComponent<UILabel>();
		m_lblPeriod = base.transform.Find("LabelDay").GetComponent<UILabel>();
		m_lblCount = base.transform.Find("Progress Bar/Label_Progress").GetComponent<UILabel>();
		m_btnReward = base.transform.Find("BttnReward").GetComponent<UIButton>();
		m_sldProgress = base.transform.Find("Progress Bar").GetComponent<UISlider>();
	}

	public void SetInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement)
	{
		AchievementInfo achievementInfo = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(achievement.Id);
		if (achievementInfo == null)
		{
			// An unknown ID leaves the cell as it was, and m_Achievement is not replaced.
			return;
		}
		m_Achievement = achievement;
		// Anniversary events use the shared anniversary string, when one exists, instead of the
		// achievement's own name. Both formats receive CompleteValue.
		if (achievementInfo.CompleteType == AchievementCompleteType.Anniversary_Event && MonoSingleton<AchievementManager>.Instance.AnniversaryAchievementInfo != null)
		{
			m_lblTitle.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(MonoSingleton<AchievementManager>.Instance.AnniversaryAchievementInfo.StringID), achievementInfo.CompleteValue);
		}
		else
		{
			m_lblTitle.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(achievementInfo.NameID), achievementInfo.CompleteValue);
		}
		// Both dates use the localized date pattern, filled with year, month and day.
		string startDateText = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Date), achievementInfo.StartDate.Year, achievementInfo.StartDate.Month, achievementInfo.StartDate.Day);
		string finishDateText = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Date), achievementInfo.FinishDate.Year, achievementInfo.FinishDate.Month, achievementInfo.FinishDate.Day);
		m_lblPeriod.text = $"{startDateText} ~ {finishDateText}";
		// The shown count is capped at the goal: a count of 12 against a goal of 10 shows "10/10".
		// The slider value below uses the uncapped count.
		m_lblCount.text = $"{((achievement.Count > achievementInfo.CompleteValue) ? achievementInfo.CompleteValue : achievement.Count)}/{achievementInfo.CompleteValue}";
		m_sldProgress.value = (float)achievement.Count / (float)achievementInfo.CompleteValue;
		m_sprReward.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(achievementInfo.Reward1Type, 4294967295u), true, null);
		m_sprReward.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(achievementInfo.Reward1Type, 4294967295u);
		// "#,0" adds group separators, so 1500 shows as "1,500" under a culture that uses commas.
		m_lblReward.text = $"{achievementInfo.Reward1Value:#,0}";
		if (MonoSingleton<AchievementManager>.Instance.IsComplete(achievementInfo, achievement.Count))
		{
			// A completed achievement gets the completion text after its title and a visible
			// reward button.
			m_lblTitle.text = $"{m_lblTitle.text} {MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AchievementComplete)}";
			m_btnReward.gameObject.SetActive(value: true);
		}
		else
		{
			m_btnReward.gameObject.SetActive(value: false);
		}
	}

	public void OnClickReward()
	{
		// No request is sent until a SetInfo call has stored an achievement.
		if (m_Achievement != null)
		{
			MonoSingleton<NetworkManager>.Instance.RequestAchievementReward((uint)MonoSingleton<AccountManager>.Instance.Guid, m_Achievement.Id);
		}
	}
}
