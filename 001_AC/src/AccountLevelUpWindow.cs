using UnityEngine;

/// <summary>
/// Shown when the account levels up: the new level and, when that level unlocks something, what it
/// unlocks.
/// </summary>
public class AccountLevelUpWindow : BaseWindow
{
	private UILabel m_lblLevel;
	private UILabel m_lblReward;

	protected override void Init()
	{
		base.Init();

		m_lblLevel = transform.Find("Root/LabelLevel").GetComponent<UILabel>();
		m_lblReward = transform.Find("Root/LabelReward").GetComponent<UILabel>();
	}

	public override void Open()
	{
		base.Open();

		int level = (int)(uint)MonoSingleton<AccountManager>.Instance.AccountLevel;
		m_lblLevel.text = string.Format("LV.{0}", level);

		AccountLevelRewardInfo rewardInfo = MonoSingleton<UIManager>.Instance.AccountRewardManager.GetRewardInfo(level);
		if (rewardInfo != null && rewardInfo.AccountLevelReward != 0)
		{
			m_lblReward.text = MonoSingleton<UIManager>.Instance.GetUIString(MonoSingleton<UIManager>.Instance.AccountRewardManager.GetStringAccountReward(rewardInfo.AccountLevelReward));
		}
		else
		{
			m_lblReward.text = string.Empty;
		}
	}
}
