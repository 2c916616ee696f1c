/*
 * Hosts the abyss mission screen: three slot grids built from one prefab, plus the mission select,
 * detail and result subwindows found under its transform. Init places a slot under each anchor
 * with entry numbers 1 to 3. Open and each mission-start response call RefreshMissionSlot, which
 * reapplies the VIP requirements and has every slot recompute its state. The close button closes
 * the innermost open subwindow first, and only then the whole window.
 */
using UnityEngine;


public class AbyssWindow : BaseWindow
{
	public GameObject prefabMissionSlot;

	public AbyssMissionDetailWindow AbyssMissionDetailWindow
	{
		get { return m_AbyssMissionDetailWindow; }
	}

	public AbyssMissionResultPopup AbyssMissionResultPopup
	{
		get { return m_AbyssMissionResultPopup; }
	}

	private Transform m_Slot1;
	private Transform m_Slot2;
	private Transform m_Slot3;

	private AbyssMissionSelectWindow m_AbyssMissionSelectWindow;
	private AbyssMissionDetailWindow m_AbyssMissionDetailWindow;
	private AbyssMissionResultPopup m_AbyssMissionResultPopup;

	AbyssSlotGrid[] arraySlotGrid = new AbyssSlotGrid[3];

	protected override void Init()
	{
		base.Init();

		Transform trans = transform;

		m_Slot1 = trans.Find("ManagerMission/MissionSlot1");
		m_Slot2 = trans.Find("ManagerMission/MissionSlot2");
		m_Slot3 = trans.Find("ManagerMission/MissionSlot3");

		m_AbyssMissionSelectWindow = trans.Find("AbyssMissionSelect").GetComponent<AbyssMissionSelectWindow>();
		m_AbyssMissionDetailWindow = trans.Find("ManagerTroops").GetComponent<AbyssMissionDetailWindow>();
		m_AbyssMissionResultPopup = trans.Find("PopupResult").GetComponent<AbyssMissionResultPopup>();

		GameObject slotObj = MonoSingleton<ResourceManager>.Instance.InstantiateResource (prefabMissionSlot) as GameObject;
		slotObj.transform.parent = m_Slot1;
		// Copies the prefab's local position and scale, because assigning transform.parent keeps
		// the instance's world placement rather than its local values.
		slotObj.transform.localPosition = prefabMissionSlot.transform.localPosition;
		slotObj.transform.localScale = prefabMissionSlot.transform.localScale;
		arraySlotGrid[0] = slotObj.GetComponent<AbyssSlotGrid>();
		arraySlotGrid[0].SetEntryNo(1);
		arraySlotGrid[0].SetNeedVIPLevel(0);

		slotObj = MonoSingleton<ResourceManager>.Instance.InstantiateResource (prefabMissionSlot) as GameObject;
		slotObj.transform.parent = m_Slot2;
		slotObj.transform.localPosition = prefabMissionSlot.transform.localPosition;
		slotObj.transform.localScale = prefabMissionSlot.transform.localScale;
		arraySlotGrid[1] = slotObj.GetComponent<AbyssSlotGrid>();
		arraySlotGrid[1].SetEntryNo(2);
		// Slot 2 needs VIP 5 but can be paid for with gems. Slots 1 and 3 need VIP 0 and 9 and
		// have no gem option.
		arraySlotGrid[1].SetNeedVIPLevel(5);
		arraySlotGrid[1].SetNeedGem(true);

		slotObj = MonoSingleton<ResourceManager>.Instance.InstantiateResource (prefabMissionSlot) as GameObject;
		slotObj.transform.parent = m_Slot3;
		slotObj.transform.localPosition = prefabMissionSlot.transform.localPosition;
		slotObj.transform.localScale = prefabMissionSlot.transform.localScale;
		arraySlotGrid[2] = slotObj.GetComponent<AbyssSlotGrid>();
		arraySlotGrid[2].SetEntryNo(3);
		arraySlotGrid[2].SetNeedVIPLevel(9);

		StageManager.Instance.AbyssManager.OnResponseAbyssMissionStart += OnResponseAbyssMissionStart;
	}

	public void OnResponseAbyssMissionStart()
	{
		Refresh();
	}

	private void OnDestroy()
	{
		if (null != StageManager.Instance)
		{
			StageManager.Instance.AbyssManager.OnResponseAbyssMissionStart -= OnResponseAbyssMissionStart;
		}
	}

	public override void Open()
	{
		base.Open();
		UIManager.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT, true);

		Refresh();
		return;
	}

	public override void Close()
	{
		// Returns early when the window is not open, so the stage window is not switched to stage
		// select mode for a window that was never shown.
		if (false == IsOpen())
		{
			return;
		}

		base.Close();

		UIManager.Instance.StageWindow.ChangeMode(StageWindow.Mode.STAGE_SELECT);
	}

	void Refresh()
	{
		RefreshMissionSlot();
	}

	public void RefreshMissionSlot()
	{
		// Reapplies the same requirements as Init before SetInfo reads them. The null checks guard
		// only these setters; the loop below calls SetInfo on every slot.
		if (null != arraySlotGrid[0])
		{
			arraySlotGrid[0].SetNeedVIPLevel(0);
		}

		if (null != arraySlotGrid[1])
		{
			arraySlotGrid[1].SetNeedVIPLevel(5);
			arraySlotGrid[1].SetNeedGem(true);
		}

		if (null != arraySlotGrid[2])
		{
			arraySlotGrid[2].SetNeedVIPLevel(9);
		}

		for (int i = 0; i < arraySlotGrid.Length; i++)
		{
			arraySlotGrid[i].SetInfo();
		}
	}

	public void OnClickClose()
	{
		// The detail window is checked before the select window, so one click backs out a single
		// layer.
		if (m_AbyssMissionDetailWindow.IsOpen())
		{
			m_AbyssMissionDetailWindow.Close();
			return;
		}

		if (m_AbyssMissionSelectWindow.IsOpen())
		{
			m_AbyssMissionSelectWindow.Close();
			return;
		}

		Close();
	}

	public void OpenMissionSelectWindow(int entryNo, bool isNeedGem)
	{
		if (null == m_AbyssMissionSelectWindow)
		{
			return;
		}

		// SetInfo runs after Open and fills the window with this slot's entry number and gem flag.
		m_AbyssMissionSelectWindow.Open();
		m_AbyssMissionSelectWindow.SetInfo(entryNo, isNeedGem);
	}
}
