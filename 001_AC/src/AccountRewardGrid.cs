using UnityEngine;

/// <summary>
/// One row of the account level reward list: the level and what it unlocks, dimmed by a lock mark
/// until the account reaches that level.
/// </summary>
public class AccountRewardGrid : GridBase
{
	private UILabel m_lblLevel;
	private UILabel m_lblReward;
	private GameObject m_goLock;

	void Awake()
	{
		m_lblLevel = transform.Find("LabelLevel").GetComponent<UILabel>();
		m_lblReward = transform.Find("LabelReward").GetComponent<UILabel>();
		m_goLock = transform.Find("Lock").gameObject;
	}

	public void SetInfo(AccountLevelRewardInfo info)
	{
		m_lblLevel.text = string.Format("LV.{0}", info.Level);
		m_lblReward.text = MonoSingleton<UIManager>.Instance.GetUIString(MonoSingleton<UIManager>.Instance.AccountRewardManager.GetStringAccountReward(info.AccountLevelReward));
		m_goLock.SetActive((uint)MonoSingleton<AccountManager>.Instance.AccountLevel < info.Level);
	}
}
