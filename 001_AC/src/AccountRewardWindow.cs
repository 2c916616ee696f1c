/*
 * Shows the account level rewards in a scrolling list. On open it takes the rows from the reward
 * manager's sorted list and binds each row to the entry at the same index; RefreshWindow re-binds
 * the existing rows in place.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class AccountRewardWindow : BaseWindow
{
	private CustomScrollView m_ScrollView;

	protected override void Awake()
	{
		base.Awake();
		m_ScrollView = transform.Find("Scroll View").GetComponent<CustomScrollView>();

	}

	public override void Open()
	{
		base.Open();

		SetRewardList();
	}

	private void SetRewardList()
	{
		List<AccountLevelRewardInfo> list = UIManager.Instance.AccountRewardManager.SortedRewardList;
		// With no rewards the scroll view is never initialised, so it keeps whatever rows it
		// already had.
		if (0 >= list.Count)
		{
			return;
		}
		m_ScrollView.Init(list.Count, ChangeRewardList);
	}

	private void ChangeRewardList(UIListItem item, int index)
	{
		List<AccountLevelRewardInfo> list = UIManager.Instance.AccountRewardManager.SortedRewardList;
		if (index >= list.Count)
		{
			return;
		}
		AccountRewardGrid grid = item.Target.GetComponent<AccountRewardGrid>();
		grid.SetInfo(list[index]);
	}

	public void RefreshWindow()
	{
		List<UIListItem> itemList = m_ScrollView.ItemList;

		for (int index = 0; index < itemList.Count; index++)
		{
			ChangeRewardList(itemList[index], index);
		}
	}
}
