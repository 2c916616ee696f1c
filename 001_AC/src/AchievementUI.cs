/*
 * Draws one achievement row: its title, progress, type icon, up to two rewards, and a claim button
 * shown only when the achievement is complete. The row keeps the server achievement record so the
 * reward button can send its ID.
 */
using UnityEngine;
using AC;

public class AchievementUI : GridBase
{

	UISprite	m_sprType;
	UISprite	m_sprReward1;
	UISprite	m_sprReward2;
	UILabel		m_lblReward1;
	UILabel		m_lblReward2;
	UILabel		m_lblTitle;
	UILabel		m_lblCount;
	UISlider	m_sldProgress;
	UIButton	m_btnReward;

	P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT m_Achievement = null;

	void Awake()
	{
		m_sprType = transform.Find("IconType").GetComponent<UISprite>();
		m_sprReward1 = transform.Find("IconReward1").GetComponent<UISprite>();
		m_sprReward2 = transform.Find("IconReward2").GetComponent<UISprite>();
		m_lblReward1 = transform.Find("LabelReward1").GetComponent<UILabel>();
		m_lblReward2 = transform.Find("LabelReward2").GetComponent<UILabel>();
		m_lblTitle = transform.Find("LabelTitle").GetComponent<UILabel>();
		m_lblCount = transform.Find("Progress Bar/Label_Progress").GetComponent<UILabel>();
		m_btnReward = transform.Find("BttnReward").GetComponent<UIButton>();
		m_sldProgress = transform.Find("Progress Bar").GetComponent<UISlider>();
	}

	public void SetInfo(P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement)
	{
		// An ID with no table entry leaves the row as it was and does not store the record.
		AchievementInfo info = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(achievement.Id);
		if (info == null)
		{
			return;
		}

		m_Achievement = achievement;

		m_lblTitle.text = string.Format(UIManager.Instance.GetUIString(info.NameID), info.CompleteValue);
		// The shown count is capped at the goal, e.g. Count 7 with CompleteValue 5 shows 5/5. The
		// slider value is not capped and gets 7 / 5 = 1.4.
		m_lblCount.text = string.Format("{0}/{1}", achievement.Count > info.CompleteValue ? info.CompleteValue : achievement.Count, info.CompleteValue);
		m_sldProgress.value = (float)achievement.Count / (float)info.CompleteValue;

		m_sprType.spriteName = UIManager.Instance.GetAchievementTypeSpriteName(info.Type);

		m_sprReward1.atlas = UIManager.Instance.GetAtlas(UIManager.Instance.GetRewardAtlasName(info.Reward1Type));
		m_sprReward1.spriteName = UIManager.Instance.GetRewardSpriteName(info.Reward1Type);
		// The {0:#,0} format groups thousands, so 12345 shows as 12,345.
		m_lblReward1.text = string.Format("{0:#,0}", info.Reward1Value);

		// The second reward icon and label are hidden when the entry has no second reward type.
		if (info.Reward2Type != WelviVik.ERewardType.ERT_NONE)
		{
			m_sprReward2.gameObject.SetActive(true);
			m_lblReward2.gameObject.SetActive(true);

			m_sprReward2.atlas = UIManager.Instance.GetAtlas(UIManager.Instance.GetRewardAtlasName(info.Reward2Type));
			m_sprReward2.spriteName = UIManager.Instance.GetRewardSpriteName(info.Reward2Type);
			m_lblReward2.text = string.Format("{0:#,0}", info.Reward2Value);
		}
		else
		{
			m_sprReward2.gameObject.SetActive(false);
			m_lblReward2.gameObject.SetActive(false);
		}

		if (MonoSingleton<AchievementManager>.Instance.IsComplete(info, achievement.Count))
		{
			// Completion appends the localized complete text to the title and reveals the claim
			// button.
			m_lblTitle.text = string.Format("{0} {1}", m_lblTitle.text, UIManager.Instance.GetUIString(StringTableId.UI_AchievementComplete));
			m_btnReward.gameObject.SetActive(true);
		}
		else
		{
			m_btnReward.gameObject.SetActive(false);
		}
	}

	public void OnClickReward()
	{
		// No record is stored until SetInfo finds a table entry, so a click before then sends
		// nothing.
		if (m_Achievement == null)
		{
			return;
		}
		NetworkManager.Instance.RequestAchievementReward((uint)AccountManager.Instance.Guid, m_Achievement.Id);
	}
}
