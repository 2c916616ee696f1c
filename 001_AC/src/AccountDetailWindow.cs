/*
 * Shows the account's level, experience toward the next level, the leader buff of the delegate
 * champion, and the equipped title with its skill text. Open calls RefreshWindow, which reads the
 * account, stat, title and skill managers. Close first shuts the titles, reward and VIP reward
 * windows and resets the account window's mode.
 */
using System;
using static Constants;

public class AccountDetailWindow : BaseWindow
{
	private UILabel m_lblLeaderBuff;
	private UILabel m_lblLevel;
	private UILabel m_lblNextLevel;
	private UILabel m_lblExp;
	private UILabel m_lblTitle;
	private UILabel m_lblOption;
	private UISprite m_sprNewTitle;
	private UISlider m_sldExp;

	protected override void Init()
	{
		base.Init();

		m_lblLeaderBuff = transform.Find("LabelLeaderBuff").GetComponent<UILabel>();
		m_lblLevel = transform.Find("AccountExpUI/LabelLv").GetComponent<UILabel>();
		m_lblNextLevel = transform.Find("AccountExpUI/LabelLvNext").GetComponent<UILabel>();
		m_lblExp = transform.Find("AccountExpUI/LabelExp").GetComponent<UILabel>();
		m_sldExp = transform.Find("AccountExpUI").GetComponent<UISlider>();
		m_lblTitle = transform.Find("LabelTitleName").GetComponent<UILabel>();
		m_lblOption = transform.Find("LabelTitleOption").GetComponent<UILabel>();
		m_sprNewTitle = transform.Find("ButtonTitleList/New").GetComponent<UISprite>();
	}

	public override void Close()
	{
		if (true == UIManager.Instance.AccountWindow.AccountTitlesWindow.IsOpen())
		{
			UIManager.Instance.AccountWindow.AccountTitlesWindow.Close();
		}

		UIManager.Instance.AccountWindow.AccountRewardWindow.Close();
		UIManager.Instance.VipRewardWindow.Close();
		// Resets the account window to Default mode and refreshes its arrows before the base close
		// runs.
		UIManager.Instance.AccountWindow.CurrentMode = AccountWindow.Mode.Default;
		UIManager.Instance.AccountWindow.ArrowRefresh();
		base.Close();
	}

	public override void Open()
	{
		base.Open();
		RefreshWindow();
		return;
	}

	public void RefreshWindow()
	{
		// Runs Init when m_Init is false, so calling RefreshWindow before the first Open still
		// finds its labels.
		if (false == m_Init)
		{
			Init();
		}
		ActorInfo actorInfo = ActorManager.Instance.GetActorInfo(AccountManager.Instance.DelegateChampID);
		if (null != actorInfo)
		{
			m_lblLeaderBuff.text = UIManager.Instance.GetLeaderBuffString(actorInfo);
		}
		m_lblLevel.text = string.Format("{0}Lv", AccountManager.Instance.AccountLevel.ToString());
		// The next level is the current level plus one, held at MaxAccountLevel once that level is
		// reached.
		m_lblNextLevel.text = string.Format("{0}Lv", (uint)AccountManager.Instance.AccountLevel != Constants.MaxAccountLevel ? (uint)AccountManager.Instance.AccountLevel + 1 : Constants.MaxAccountLevel);
		// Experience is shown within the current level: with a start exp of 1000, a total of 1250
		// and 500 needed to level up, the label reads 250/500. At the max level the UI_Max string
		// replaces it.
		m_lblExp.text = (uint)AccountManager.Instance.AccountLevel != Constants.MaxAccountLevel ? string.Format("{0}/{1}", ((uint)AccountManager.Instance.AccountExp - StatManager.Instance.GetStartExp((uint)AccountManager.Instance.AccountLevel, ExpType.Account)).ToString(), StatManager.Instance.GetLevelUpExp((uint)AccountManager.Instance.AccountLevel, ExpType.Account).ToString()) : UIManager.Instance.GetUIString(StringTableId.UI_Max, Language.Count);
		m_sldExp.value = StatManager.Instance.GetExpRatio((uint)AccountManager.Instance.AccountExp, ExpType.Account);
		// The New badge shows while TitleManager's SortedNewList has any entry.
		m_sprNewTitle.gameObject.SetActive(TitleManager.Instance.SortedNewList.Count > 0 ? true : false);

		// Title ID 0 clears both labels. Any other ID shows the title's name and its skill's
		// description.
		if((uint)AccountManager.Instance.Title != 0)
		{
			TitleInfo info = TitleManager.Instance.GetTitleInfo((uint)AccountManager.Instance.Title);
			SkillInfo skillInfo = SkillManager.Instance.GetSkillInfo(info.SkilliD, true);
			m_lblTitle.text = UIManager.Instance.GetUIString(info.Name, Language.Count);
			m_lblOption.text = UIManager.Instance.GetUIString(skillInfo.Description, Language.Count);
		}
		else
		{
			m_lblTitle.text = string.Empty;
			m_lblOption.text = string.Empty;
		}
	}
}
