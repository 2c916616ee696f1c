/*
 * Shows the account titles in a scrolling list and tracks which title is selected. Open asks the
 * server for the title list and blocks the equip button. The rows are built only later, when
 * InitAccountTitleWindow is called: it fills them from the title manager's sorted list and
 * preselects the title the account has equipped. Refreshes re-bind only the rows for the selected
 * and previously selected titles.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class AccountTitleWindow : BaseWindow
{
	private CustomScrollView m_ScrollView;
	private UISprite m_sprBlock;

	protected override void Awake()
	{
		base.Awake();
		m_ScrollView = transform.Find("Scroll View").GetComponent<CustomScrollView>();
		m_sprBlock = transform.Find("ButtonEquip/Block").GetComponent<UISprite>();
	}

	public override void Open()
	{
		base.Open();

		NetworkManager.Instance.RequestAccountTitleList();

		SetEquipButtonActive(false);
	}

	public override void Close()
	{
		TitleManager.Instance.ClearNew();

		base.Close();
	}

	/// <summary>
	/// The block sprite covers the equip button, so passing true hides the sprite and lets the
	/// player equip.
	/// </summary>
	public void SetEquipButtonActive(bool bFlag)
	{
		m_sprBlock.gameObject.SetActive(!bFlag);
	}

	public void InitAccountTitleWindow()
	{
		SetTitleList();

		TitleManager.Instance.SelectedTitleInfo = TitleManager.Instance.GetTitleInfo((uint)AccountManager.Instance.Title);
		m_ScrollView.ResetPosition();
	}

	private void SetTitleList()
	{
		int numItems = TitleManager.Instance.SortedTitleList.Count;
		if (0 >= numItems)
		{
			return;
		}
		m_ScrollView.Init(numItems, ChangeTitleList);
	}

	private void ChangeTitleList(UIListItem item, int index)
	{
		List<TitleInfo> list = TitleManager.Instance.SortedTitleList;
		if (index >= list.Count)
		{
			return;
		}
		var grid = item.Target.GetComponent<TitleGrid>();
		grid.SetInfo(list[index]);
	}

	private void UpdateTitleList()
	{
		for (int index = 0; index < m_ScrollView.ItemList.Count; index++)
		{
			var grid = m_ScrollView.ItemList[index].Target.GetComponent<TitleGrid>();
			if (grid == null)
			{
				continue;
			}
			// Only the rows for the new and old selection are redrawn, which moves the selection
			// marker without rebinding every row.
			if ((TitleManager.Instance.SelectedTitleInfo != null && grid.TitleInfo.ID == TitleManager.Instance.SelectedTitleInfo.ID) ||
				(TitleManager.Instance.PrevSelectedTitleInfo != null && grid.TitleInfo.ID == TitleManager.Instance.PrevSelectedTitleInfo.ID))
			{
				grid.SetInfo(grid.TitleInfo);
			}
		}
	}

	public void RefreshWindow(bool bResetPos = true)
	{
		UpdateTitleList();

		if (bResetPos)
		{
			m_ScrollView.ResetPosition();
		}
	}
}
