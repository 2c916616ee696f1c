/*
 * Event popup that hides the lobby while it is open. Open refreshes the event achievements and
 * rebuilds two scroll views, one for banners and one for event achievements. The scroll views call
 * back with an index, and each callback fetches the current list from its manager again to fill
 * that cell.
 */
using System.Collections.Generic;
using static Constants;

public class GameEventPopupWindow : BaseWindow
{
	private CustomScrollView m_csvBanner;

	private CustomScrollView m_csvEvent;

	protected override void Init()
	{
		base.Init();
		m_csvBanner = base.transform.Find("ScrollView_Banner").GetComponent<CustomScrollView>();
		m_csvEvent = base.transform.Find("ScrollView_List").GetComponent<CustomScrollView>();
	}

	public override void Open()
	{
		LobbySceneManager lobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbySceneManager != null)
		{
			// The lobby is hidden before the window opens, and Close shows it again.
			lobbySceneManager.Hide();
		}
		base.Open();
		// The scroll views must be cached before Refresh uses them.
		if (!m_Init)
		{
			Init();
		}
		// The event achievement check runs before Refresh reads the list.
		MonoSingleton<AchievementManager>.Instance.CheckEventAchievements();
		Refresh();
	}

	public override void Close()
	{
		LobbySceneManager lobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbySceneManager != null)
		{
			lobbySceneManager.Show();
		}
		base.Close();
	}

	public void Refresh()
	{
		List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> achievementList = MonoSingleton<AchievementManager>.Instance.GetAchievementList(AchievementCategory.Event);
		if (achievementList == null)
		{
			// A null achievement list returns early, so the banner list is not refreshed either.
			return;
		}
		if (achievementList.Count > 0)
		{
			m_csvEvent.Init(achievementList.Count, ChangeEventGrid);
			m_csvEvent.ResetPosition();
		}
		else
		{
			// An empty list clears the old items instead of initialising the scroll view with zero
			// items.
			m_csvEvent.RemoveAll();
		}
		List<PromotionManager.BannerInfo> sortedEventBannerList = MonoSingleton<PromotionManager>.Instance.SortedEventBannerList;
		if (sortedEventBannerList.Count > 0)
		{
			m_csvBanner.Init(sortedEventBannerList.Count, ChangeBannerGrid);
			m_csvBanner.ResetPosition();
		}
		else
		{
			m_csvBanner.RemoveAll();
		}
	}

	public void ChangeBannerGrid(UIListItem item, int index)
	{
		List<PromotionManager.BannerInfo> sortedEventBannerList = MonoSingleton<PromotionManager>.Instance.SortedEventBannerList;
		// The bounds check covers a list that has shrunk since the scroll view was initialised.
		if (sortedEventBannerList != null && index < sortedEventBannerList.Count)
		{
			GameEventBannerGrid bannerGrid = item.Target.GetComponent<GameEventBannerGrid>();
			bannerGrid.SetInfo(sortedEventBannerList[index]);
		}
	}

	public void ChangeEventGrid(UIListItem item, int index)
	{
		List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> achievementList = MonoSingleton<AchievementManager>.Instance.GetAchievementList(AchievementCategory.Event);
		if (achievementList != null && index < achievementList.Count)
		{
			GameEventGrid eventGrid = item.Target.GetComponent<GameEventGrid>();
			eventGrid.SetInfo(achievementList[index]);
		}
	}

	public void OnClickClose()
	{
		// Close is shared with the base path, so the lobby is shown again here too.
		Close();
	}
}
