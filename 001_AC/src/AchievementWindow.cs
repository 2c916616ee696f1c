/*
 * Shows the achievement screen with a Normal tab and a Daily tab, each with its own scroll view
 * filled from the achievement manager's list for that category. Only the selected tab's list and
 * highlight are visible, and a New badge marks another tab that has new entries. Opening hides the
 * lobby, fills both lists and computes the badges, then clears the manager's new flags; Close
 * shows the lobby again. Update keeps a countdown to the daily reset on the Daily button.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class AchievementWindow : BaseWindow
{
	Constants.AchievementCategory	m_Mode = Constants.AchievementCategory.Normal;

	CustomScrollView[] m_arrScrollView = new CustomScrollView[(int)Constants.AchievementCategory.Max];
	Transform[] m_arrTabMenu = new Transform[(int)Constants.AchievementCategory.Max];
	UISprite[]		m_arrNewSprite = new UISprite[(int)Constants.AchievementCategory.Max];
	UISprite[]		m_arrSelectSprite = new UISprite[(int)Constants.AchievementCategory.Max];
	UILabel			m_lblDailyAchievementRemainTime;

	void Update()
	{
		long remainTicks = MonoSingleton<TimeManager>.Instance.GetRemainTimeFromDailyContentsReset();
		System.TimeSpan timeSpan = new System.TimeSpan(remainTicks);
		// The label is rewritten only when the minute changes, and m_LastRemainMinute starts at -1
		// so the label is written on the first frame with time left. For 3 h 25 min left the label
		// gets 3 and 25; TimeSpan.Hours drops whole days.
		if (timeSpan.Minutes == m_LastRemainMinute)
		{
			return;
		}
		
		m_LastRemainMinute = timeSpan.Minutes;
		m_lblDailyAchievementRemainTime.text =
			string.Format(	MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Achievement_RamainResetTime),
							timeSpan.Hours,
							timeSpan.Minutes);
	}

	public void OnClickBack()
	{
		Close();
	}

	protected override void Init()
	{
		base.Init();

		// Slots 0 and 1 are filled here by hand, while the loop below runs up to
		// AchievementCategory.Max and reads every slot.
		m_arrTabMenu[0]		= transform.Find("Root/TabQuestNormal");
		m_arrTabMenu[1]		= transform.Find("Root/TabQuestDaily");
		m_arrNewSprite[0]	= transform.Find("Root/ButtonQuestNormal/New").GetComponent<UISprite>();
		m_arrNewSprite[1]	= transform.Find("Root/ButtonQuestDaily/New").GetComponent<UISprite>();
		m_arrSelectSprite[0]= transform.Find("Root/ButtonQuestNormal/Sprite (Sellect)").GetComponent<UISprite>();
		m_arrSelectSprite[1]= transform.Find("Root/ButtonQuestDaily/Sprite (Sellect)").GetComponent<UISprite>();
		m_lblDailyAchievementRemainTime = transform.Find("Root/ButtonQuestDaily/Sprite (Sellect)/LabelDaily").GetComponent<UILabel>();

	
		for (int ix = 0; ix < (int)Constants.AchievementCategory.Max; ++ix)
		{
			m_arrScrollView[ix] = m_arrTabMenu[ix].GetComponent<CustomScrollView>();
			m_arrTabMenu[ix].gameObject.SetActive(false);
			m_arrNewSprite[ix].gameObject.SetActive(false);
			m_arrSelectSprite[ix].gameObject.SetActive(false);
		}

		// Every tab, badge and highlight is hidden above before SetMode shows the Normal tab.
		SetMode(Constants.AchievementCategory.Normal);
	}

	private void SetMode(Constants.AchievementCategory mode)
	{
		m_Mode = mode;

		// Selecting a tab removes its own New badge.
		SetNew(m_Mode, false);

		for (Constants.AchievementCategory ix = Constants.AchievementCategory.Normal; ix < Constants.AchievementCategory.Max; ++ix)
		{
			if (m_Mode == ix)
			{
				m_arrTabMenu[(int)ix].gameObject.SetActive(true);	
				m_arrSelectSprite[(int)ix].gameObject.SetActive(true);	
			}
			else
			{
				m_arrTabMenu[(int)ix].gameObject.SetActive(false);
				m_arrSelectSprite[(int)ix].gameObject.SetActive(false);	
			}
		}
	}

	public override void Open()
	{
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		// While the lobby reports IsVisit the window does not open at all.
		if (lobbyScene && lobbyScene.IsVisit)
		{
			return;
		}

		if (lobbyScene)
		{
			lobbyScene.Hide();
		}

		base.Open();

		// RefreshNew reads the manager's new flags before they are cleared below, so the badges
		// show the state at opening.
		RefreshWindow();
		RefreshNew();

		MonoSingleton<AchievementManager>.Instance.SetNew(Constants.AchievementCategory.Normal, false);
		MonoSingleton<AchievementManager>.Instance.SetNew(Constants.AchievementCategory.Daily, false);
		MonoSingleton<UIManager>.Instance.NameTagWindow.SetNew(HousingManager.TYPE.achievement, false);
		// The account panel is put back in Default so its sub-panels close behind this window.
		MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);
		MonoSingleton<TimeManager>.Instance.CheckDailyContents();
	}

	public override void Close()
	{
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbyScene)
		{
			lobbyScene.Show();
		}

		base.Close();
	}

	public void RefreshWindow()
	{
		// Builds the tabs first if Init has not run yet, because SetGrid uses the scroll views
		// that Init finds.
		if (false == m_Init)
		{
			Init();
		}

		SetGrid(Constants.AchievementCategory.Normal, ChangeNormalGrid);
		SetGrid(Constants.AchievementCategory.Daily, ChangeDailyGrid);
	}

	public void RefreshNew()
	{
		for (Constants.AchievementCategory ix = Constants.AchievementCategory.Normal; ix < Constants.AchievementCategory.Max; ++ix )
		{
			CheckNew(ix);
		}
	}

	private void CheckNew(Constants.AchievementCategory category)
	{
		if (MonoSingleton<AchievementManager>.Instance.IsNew(category))
		{
			SetNew(category, true);
		}
	}

	public void SetNew(Constants.AchievementCategory category, bool isNew)
	{
		// A New badge is never shown on the selected tab; hiding a badge works on any tab.
		if (category == m_Mode)
		{
			if (isNew)
			{
				return;	
			}
		}
		
		m_arrNewSprite[(int)category].gameObject.SetActive(isNew);
	}

	private void SetGrid(Constants.AchievementCategory category, CustomScrollView.ChangeIndexDelegate func)
	{
		List<P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = MonoSingleton<AchievementManager>.Instance.GetAchievementList(category);
		// A null list leaves the scroll view as it was, while an empty list removes all of its
		// rows.
		if (list == null)
		{
			return;
		}

		if (list.Count > 0)
		{
			m_arrScrollView[(int)category].Init(list.Count, func);
			m_arrScrollView[(int)category].ResetPosition();
		}
		else
		{
			m_arrScrollView[(int)category].RemoveAll();
		}
	}

	private void ChangeNormalGrid(UIListItem item, int index)
	{
		ChangeGrid(item, index, Constants.AchievementCategory.Normal);
	}

	private void ChangeDailyGrid(UIListItem item, int index)
	{
		ChangeGrid(item, index, Constants.AchievementCategory.Daily);
	}

	private void ChangeGrid(UIListItem item, int index, Constants.AchievementCategory category)
	{
		List<P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = MonoSingleton<AchievementManager>.Instance.GetAchievementList(category);
		if (list == null)
		{
			return;
		}

		// Rows past the end of the list are left unchanged.
		if (index >= list.Count)
		{
			return;
		}

		var grid = item.Target.GetComponent<AchievementUI>();
		grid.SetInfo(list[index]);
	}

	public void OnClickNormal()
	{
		SetMode(Constants.AchievementCategory.Normal);
	}

	public void OnClickDaily()
	{
		SetMode(Constants.AchievementCategory.Daily);
	}

	public void ClearScrollViews()
	{
		for (int ix = 0; ix < (int)Constants.AchievementCategory.Max; ++ix)
		{
			m_arrScrollView[ix].RemoveAll();
		}
	}

	/// <summary>
	/// Minute last written by Update; the starting -1 forces a write on the first frame with time
	/// left.
	/// </summary>
	int m_LastRemainMinute = -1;
}
