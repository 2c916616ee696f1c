using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Mailbox with four tabs (gifts, friendship points, stamina, currency). Opening asks the server for
/// the mail list; PostManager sorts the mails into the tabs and calls RefreshWindow. Each tab shows
/// its count and a new mark, and "receive all" claims the shown tab one mail at a time.
/// </summary>
public class PostWindow : BaseWindow
{
	public enum PostTab
	{
		PostTab_Gift = 0,
		PostTab_friendShip,
		PostTab_Stamina,
		PostTab_Currency,
		Count,
	}

	static readonly string[] TabNames = { "TabGift", "TabFriendShip", "TabStamina", "TabCurrency" };

	CustomScrollView m_ScrollView = null;
	GameObject[] m_goTabSelect = new GameObject[(int)PostTab.Count];
	GameObject[] m_goTabNew = new GameObject[(int)PostTab.Count];
	UILabel[] m_lblTabCount = new UILabel[(int)PostTab.Count];
	GameObject m_goEmpty = null;
	PostTab m_Tab = PostTab.PostTab_Gift;

	protected override void Init()
	{
		base.Init();

		m_ScrollView = transform.Find("Root/ScrollView").GetComponent<CustomScrollView>();
		m_goEmpty = transform.Find("Root/LabelEmpty").gameObject;
		for (int i = 0; i < (int)PostTab.Count; ++i)
		{
			Transform tab = transform.Find("Root/" + TabNames[i]);
			m_goTabSelect[i] = tab.Find("Select").gameObject;
			m_goTabNew[i] = tab.Find("New").gameObject;
			m_lblTabCount[i] = tab.Find("LabelCount").GetComponent<UILabel>();
		}
	}

	public override void Open()
	{
		base.Open();

		RefreshWindow();
		MonoSingleton<NetworkManager>.Instance.RequestMailList();
	}

	/// <summary>
	/// Redraws the shown tab from PostManager's lists and the tab marks; the shown tab counts as
	/// confirmed.
	/// </summary>
	public void RefreshWindow()
	{
		if (!m_Init)
			Init();

		MonoSingleton<PostManager>.Instance.SetNewProcess();

		for (int i = 0; i < (int)PostTab.Count; ++i)
		{
			m_goTabSelect[i].SetActive(i == (int)m_Tab);
		}
		ConfirmTab(m_Tab);

		List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> list = GetMailList(m_Tab);
		m_goEmpty.SetActive(list.Count == 0);
		if (list.Count == 0)
		{
			m_ScrollView.RemoveAll();
			return;
		}

		m_ScrollView.Init(list.Count, ChangePostGrid);
	}

	public void SetNew(PostTab tab, bool isNew)
	{
		if (!m_Init)
			Init();

		m_goTabNew[(int)tab].SetActive(isNew);
	}

	public void SetCount(PostTab tab, int count)
	{
		if (!m_Init)
			Init();

		m_lblTabCount[(int)tab].text = count.ToString();
	}

	public void ClearAllPostGrids()
	{
		if (!m_Init)
			Init();

		m_ScrollView.RemoveAll();
	}

	/// <summary>
	/// The first shown mail row of the given kind, or null.
	/// </summary>
	public PostGrid GetPostGridByMailCode(WelviVik.EMailCode mailCode)
	{
		if (!m_Init)
			return null;

		for (int i = 0; i < m_ScrollView.ItemList.Count; ++i)
		{
			PostGrid grid = m_ScrollView.ItemList[i].Target.GetComponent<PostGrid>();
			if (grid != null && grid.gameObject.activeSelf && null != (object)grid.MailObject && grid.MailObject.BodyCode == (uint)mailCode)
			{
				return grid;
			}
		}

		return null;
	}

	void ChangePostGrid(UIListItem item, int index)
	{
		List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> list = GetMailList(m_Tab);
		if (index >= list.Count)
			return;

		PostGrid grid = item.Target.GetComponent<PostGrid>();
		grid.SetPostInfo(list[index]);
		grid.SetActiveNew(MonoSingleton<PostManager>.Instance.IsNew(list[index].Serial));
	}

	List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> GetMailList(PostTab tab)
	{
		switch (tab)
		{
			case PostTab.PostTab_friendShip: return MonoSingleton<PostManager>.Instance.SortedFriendShipList;
			case PostTab.PostTab_Stamina: return MonoSingleton<PostManager>.Instance.SortedStaminaList;
			case PostTab.PostTab_Currency: return MonoSingleton<PostManager>.Instance.SortedCurrencyList;
			default: return MonoSingleton<PostManager>.Instance.SortedGiftList;
		}
	}

	void ConfirmTab(PostTab tab)
	{
		switch (tab)
		{
			case PostTab.PostTab_Gift: PostManager.ConfirmGiftTab = true; break;
			case PostTab.PostTab_friendShip: PostManager.ConfirmFriendShipTab = true; break;
			case PostTab.PostTab_Stamina: PostManager.ConfirmStaminaTab = true; break;
			case PostTab.PostTab_Currency: PostManager.ConfirmCurrencyTab = true; break;
		}
	}

	void ChangeTab(PostTab tab)
	{
		m_Tab = tab;
		RefreshWindow();
		m_ScrollView.ResetPosition();
	}

	public void OnClickGiftTab() { ChangeTab(PostTab.PostTab_Gift); }
	public void OnClickFriendShipTab() { ChangeTab(PostTab.PostTab_friendShip); }
	public void OnClickStaminaTab() { ChangeTab(PostTab.PostTab_Stamina); }
	public void OnClickCurrencyTab() { ChangeTab(PostTab.PostTab_Currency); }

	/// <summary>
	/// Claims every mail of the shown tab; the gift tab is ERT_NONE to PostManager, currency is gold.
	/// </summary>
	public void OnClickReceiveAll()
	{
		switch (m_Tab)
		{
			case PostTab.PostTab_friendShip: MonoSingleton<PostManager>.Instance.RequestAcceptAllMail(WelviVik.ERewardType.ERT_FRIEND_POINT); break;
			case PostTab.PostTab_Stamina: MonoSingleton<PostManager>.Instance.RequestAcceptAllMail(WelviVik.ERewardType.ERT_STAMINA); break;
			case PostTab.PostTab_Currency: MonoSingleton<PostManager>.Instance.RequestAcceptAllMail(WelviVik.ERewardType.ERT_GOLD); break;
			default: MonoSingleton<PostManager>.Instance.RequestAcceptAllMail(WelviVik.ERewardType.ERT_NONE); break;
		}
	}
}
