/*
 * Lists the abyss missions of one difficulty for a single mission slot and lets the player switch
 * between Normal, Hard and Hell. AbyssWindow opens it and then calls SetInfo with the slot's entry
 * number. SetInfo and each difficulty button call Refresh, which reads the difficulty stored in
 * SettingManager and fills the scroll view's grids in order. The window closes itself when the
 * abyss manager reports a mission-start response.
 */
using System.Collections.Generic;
using static Constants;

public class AbyssMissionSelectWindow : BaseWindow
{
	private CustomScrollView m_scvAbyssMission;
	private int m_EntryNo;
	private bool m_IsNeedGem;
	private bool m_bToggleOpen;

	private UnityEngine.GameObject m_goVIPComment;

	private List<AbyssMissionGrid> m_listMissionGrid = new List<AbyssMissionGrid>();
	private UnityEngine.Transform m_ButtonSort;
	private UILabel m_lblDifficulty;
	private UILabel m_lblSlot;

	protected override void Init()
	{
		base.Init();

		m_scvAbyssMission = transform.Find("Scroll View").GetComponent<CustomScrollView>();
		// Sets up the scroll view with 5 and ChangeMissionGrid; each item passed to
		// ChangeMissionGrid is added to m_listMissionGrid, and Refresh fills that list by
		// position.
		m_scvAbyssMission.Init(5, ChangeMissionGrid);
		m_lblDifficulty = transform.Find("ToggleLevel/Button/LabelLevel").GetComponent<UILabel>();
		m_lblSlot = transform.Find("LabelSlot").GetComponent<UILabel>();
		m_goVIPComment = transform.Find("LabelVIPGuide").gameObject;
		m_ButtonSort = transform.Find("ToggleLevel/Button");

		StageManager.Instance.AbyssManager.OnResponseAbyssMissionStart += OnResponseAbyssMissionStart;
	}

	public void OnResponseAbyssMissionStart()
	{
		Close();
	}

	private void OnDestroy()
	{
		if (null != StageManager.Instance)
		{
			StageManager.Instance.AbyssManager.OnResponseAbyssMissionStart -= OnResponseAbyssMissionStart;
		}
	}

	private void ChangeMissionGrid(UIListItem item, int index)
	{
		AbyssMissionGrid grid = item.Target.GetComponent<AbyssMissionGrid>();

		m_listMissionGrid.Add(grid);
	}

	public override void Open()
	{
		base.Open();
	}

	public void SetInfo(int entryNo, bool isNeedGem)
	{
		m_EntryNo = entryNo;
		m_IsNeedGem = isNeedGem;
		// The slot label's string ID is offset by the entry number, so entry 2 reads ID 187029.
		m_lblSlot.text = UIManager.Instance.GetUIString(187027 + m_EntryNo, Language.Count);

		Refresh();
	}

	private void Refresh()
	{
		SetToggleLevel();

		List <AbyssInfo> infoList = StageManager.Instance.AbyssManager.GetAbyssInfoListByDifficulty(SettingManager.Instance.AbyssDifficulty);
		// With no missions for this difficulty the scroll view is hidden and the VIP notice keeps
		// whatever state it had.
		if(null == infoList || 0 == infoList.Count)
		{
			m_scvAbyssMission.gameObject.SetActive(false);
			return;
		}

		m_scvAbyssMission.gameObject.SetActive(true);
		// The VIP notice shows only when this slot was opened as a gem-paid slot.
		m_goVIPComment.SetActive(m_IsNeedGem);

		int missionGridCount = UnityEngine.Mathf.Min(m_listMissionGrid.Count, infoList.Count);
		// Indexes infoList by grid position, filling only as many grids as the list has
		// entries.
		for (int i = 0; i < missionGridCount; i++)
		{
			// The third argument is the server mission whose MissionId matches this info's ID, or
			// null when no such mission is running.
			m_listMissionGrid[i].SetInfo(infoList[i], m_EntryNo, StageManager.Instance.AbyssManager.AbyssMissionList.Find(x => x.MissionId == infoList[i].ID));
		}
	}

	private void SetToggleLevel()
	{
		m_lblDifficulty.text = UIManager.Instance.GetStringDifficulty(SettingManager.Instance.AbyssDifficulty);
	}

	public void OnClickClose()
	{
		Close();
	}

	private void SetToggleAniFoward(bool bFlag)
	{
		// Callers always pass m_bToggleOpen, so each call flips it and plays the dropdown
		// animation in the new direction.
		m_bToggleOpen = !bFlag;
		UIPlayAnimation playAni = m_ButtonSort.GetComponent<UIPlayAnimation>();
		playAni.Play(m_bToggleOpen);
	}

	public void OnClickToggleOpen()
	{
		SetToggleAniFoward(m_bToggleOpen);
	}

	public void OnClickNormal()
	{
		// The difficulty is stored in SettingManager before Refresh because Refresh and
		// SetToggleLevel both read it from there.
		SettingManager.Instance.AbyssDifficulty = StageDifficulty.Normal;
		SetToggleAniFoward(m_bToggleOpen);

		Refresh();
	}

	public void OnClickHard()
	{
		SettingManager.Instance.AbyssDifficulty = StageDifficulty.Hard;
		SetToggleAniFoward(m_bToggleOpen);

		Refresh();
	}

	public void OnClickHell()
	{
		SettingManager.Instance.AbyssDifficulty = StageDifficulty.Hell;
		SetToggleAniFoward(m_bToggleOpen);

		Refresh();
	}
	
}
