/*
 * Open reopens the last chosen grade, which starts at Grade2. ChangeGrade marks that tab, fetches
 * the grade's passives from SoulStoneManager and sizes the scroll view. The scroll view then calls
 * ChangePassiveGrid for each row, and that call fetches the list again for m_Grade.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// List of the passives a soul stone of each grade can roll, one tab a grade. Only grades 2 to 4
/// have passives (see SoulStoneManager.HaveSoulStonePassive).
/// </summary>
public class SoulStonePassiveWindow : BaseWindow
{
	CustomScrollView m_ScrollView = null;
	/// <summary>
	/// Sized by Count, but Init fills only the slots from Grade2 up; the lower slots stay null and
	/// the loops never read them.
	/// </summary>
	GameObject[] m_goTabSelect = new GameObject[(int)Constants.SoulStoneType.Count];
	Constants.SoulStoneType m_Grade = Constants.SoulStoneType.Grade2;

	protected override void Init()
	{
		base.Init();

		m_ScrollView = transform.Find("Root/ScrollView").GetComponent<CustomScrollView>();
		for (int i = (int)Constants.SoulStoneType.Grade2; i < (int)Constants.SoulStoneType.Count; ++i)
		{
			m_goTabSelect[i] = transform.Find(string.Format("Root/ButtonGrade{0}/Select", i)).gameObject;
		}
	}

	public override void Open()
	{
		base.Open();

		ChangeGrade(m_Grade);
	}

	void ChangeGrade(Constants.SoulStoneType grade)
	{
		m_Grade = grade;
		for (int i = (int)Constants.SoulStoneType.Grade2; i < (int)Constants.SoulStoneType.Count; ++i)
		{
			m_goTabSelect[i].SetActive(i == (int)grade);
		}

		List<SoulStonePassiveInfo> list = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStonePassive(grade);
		// An empty grade clears the rows instead of initialising the scroll view with zero items.
		if (list.Count == 0)
		{
			m_ScrollView.RemoveAll();
			return;
		}

		m_ScrollView.Init(list.Count, ChangePassiveGrid);
		m_ScrollView.ResetPosition();
	}

	void ChangePassiveGrid(UIListItem item, int index)
	{
		List<SoulStonePassiveInfo> list = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStonePassive(m_Grade);
		// Rows past the end of the list are left unchanged.
		if (index >= list.Count)
			return;

		SoulStonePassiveGrid grid = item.Target.GetComponent<SoulStonePassiveGrid>();
		grid.SetInfo(MonoSingleton<UIManager>.Instance.GetUIString(list[index].Name));
	}

	public void OnClickGrade2() { ChangeGrade(Constants.SoulStoneType.Grade2); }
	public void OnClickGrade3() { ChangeGrade(Constants.SoulStoneType.Grade3); }
	public void OnClickGrade4() { ChangeGrade(Constants.SoulStoneType.Grade4); }
}
