/*
 * Runs an inventory window with two scrolling lists. One list holds character cells: champions,
 * minimons and character materials. The other holds item cells: items, soul stones, evolution
 * stones and item materials. InventoryManager's current type and mode decide which list is
 * visible, which tabs appear and which list-filling Init method runs. Each of those methods either
 * passes a count and a per-cell callback to CustomScrollView.Init or clears the list, and each
 * callback builds a GridParam of equip, select, new or abyss flags from the manager singletons.
 * After a selection change, the Update methods redraw only the cells for the current and previous
 * selection, and scroll positions are saved per type and restored one frame later by a coroutine.
 */
using System.Collections;
using UnityEngine;

public class InventoryWindow : BaseWindow
{
	private string LogTag = "InventoryWindow : {0}";

	/// <summary>
	/// Character list component on the Panel child of the InventoryScrollView object; m_Inven is
	/// that parent, and SetInventoryActive switches it on and off.
	/// </summary>
	private CustomScrollView m_InvenScrollView;

	/// <summary>
	/// Item list component on the Panel child of the ItemsScrollView object held in m_Items.
	/// </summary>
	private CustomScrollView m_ItemsScrollView;

	private Transform m_Inven;

	private Transform m_Items;

	/// <summary>
	/// Count label under the character list; UpdateInvenCount writes either "owned/capacity" or a
	/// bare material count here, depending on the current type.
	/// </summary>
	private UILabel m_lblCount;

	/// <summary>
	/// Count label under the item list, written by UpdateInvenCount for item, soul stone, evolution
	/// stone and material types.
	/// </summary>
	private UILabel m_lblItemCount;

	private GameObject m_objBlockPanel;

	/// <summary>
	/// Plus marker that UpdateScrollView shows only for the champion and minimon types, and never
	/// in visit mode.
	/// </summary>
	private GameObject m_objPlus;

	/// <summary>
	/// Tab buttons indexed so that slot i is highlighted when i equals the integer value of the
	/// inventory type (see InitTabButton). Init fills slots 0 to 4, 8 and 9; slots 5 to 7 stay
	/// null, and the loops over this array skip null entries. Slots 4 and 8 are looked up by the
	/// same child name, so both hold the same button.
	/// </summary>
	private Transform[] m_aTabButton = new Transform[10];

	/// <summary>
	/// Parallel to m_aTabButton, like the two arrays below: the highlight sprite, the new marker
	/// and the quantity label of each tab, left null wherever the tab slot is null.
	/// </summary>
	private UISprite[] m_sprSel = new UISprite[10];

	private UISprite[] m_sprNew = new UISprite[10];

	private UILabel[] m_lblQuantity = new UILabel[10];

	/// <summary>
	/// Shared state for the window: current type, mode, current and previous selections, sorted
	/// material lists and saved scroll values. Init creates one if none was assigned, and OnDestroy
	/// clears it and drops the reference.
	/// </summary>
	public InventoryManager InventoryManager;

	/// <summary>
	/// Offset added to the depth of the two list panels and the sort panel in RelacateDepth.
	/// </summary>
	public int AddDepth;

	/// <summary>
	/// Type last passed to SetInventoryActive and returned by GetInvenType. It is separate from
	/// InventoryManager.CurrentType, which the list-building and scroll methods read.
	/// </summary>
	private TMConstants.INVEN_TYPE m_CurrentType;

	/// <summary>
	/// List length at or below which SetScrollPosition ignores the saved scroll value and shows the
	/// list from the top.
	/// </summary>
	private int InvenShowCountLimit = 8;

	/// <summary>
	/// Redraws only the champion cells whose serial matches the current or the previous selection,
	/// so the old cell loses its highlight and the new one gains it without rebuilding the list.
	/// Only cells currently held in the scroll view's ItemList are visited, and entries without a
	/// CharacterGrid are skipped.
	/// </summary>
	public void UpdateChampList()
	{
		CharacterGrid characterGrid = null;
		for (int i = 0; i < m_InvenScrollView.ItemList.Count; i++)
		{
			characterGrid = m_InvenScrollView.ItemList[i].Target.GetComponent<CharacterGrid>();
			if (!(null == characterGrid) && ((InventoryManager.SelectedObject != null && characterGrid.CharacterObject.Serial == InventoryManager.SelectedObject.Serial) || (InventoryManager.PrevSelectedObject != null && characterGrid.CharacterObject.Serial == InventoryManager.PrevSelectedObject.Serial)))
			{
				UpdateChampGrid(characterGrid);
			}
		}
	}

	/// <summary>
	/// Rebuilds a cell's flags from the object it already shows. In visit mode it uses the cell's
	/// UserDetail and VisitManager state; otherwise it uses the cell's CharacterObject with the
	/// full set of own-champion flags.
	/// </summary>
	private void UpdateChampGrid(CharacterGrid grid)
	{
		GridParam gridParam = new GridParam();
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbyScene.IsVisit)
		{
			gridParam.UserDetail = grid.UserDetail;
			CheckUserGridFrame(gridParam);
		}
		else
		{
			gridParam.Character = grid.CharacterObject;
			SetChampGridParam(gridParam);
		}
		grid.SetCharacterInfo(gridParam);
	}

	/// <summary>
	/// Visit-mode flags: equipped according to VisitManager, and selected when the serial matches
	/// SelectedObject. Other users' champions get no new or abyss flag.
	/// </summary>
	private void CheckUserGridFrame(GridParam param)
	{
		if (MonoSingleton<VisitManager>.Instance.IsEquiped(param.UserDetail.Serial))
		{
			param.SetEquip();
		}
		if (param.UserDetail != null && InventoryManager.SelectedObject != null && param.UserDetail.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
	}

	/// <summary>
	/// Own-champion flags, each checked on its own, so one cell can carry several. For example, an
	/// equipped champion that is also selected and used in the abyss gets SetEquip, SetSelect and
	/// SetAbyss together.
	/// </summary>
	private void SetChampGridParam(GridParam param)
	{
		if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(param.Character.Serial))
		{
			param.SetEquip();
		}
		if (param.Character != null && InventoryManager.SelectedObject != null && param.Character.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
		if (MonoSingleton<ActorManager>.Instance.IsChampNew(param.Character.Serial))
		{
			param.SetNew();
		}
		if (MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(param.Character.Serial))
		{
			param.SetAbyss();
		}
	}

	/// <summary>
	/// Sizes the character list to either the visited user's champions or the player's own, and
	/// binds ChangeChampGrid as the per-cell callback. An empty source clears the list with
	/// RemoveAll instead of calling Init with zero.
	/// </summary>
	private void InitChampGrid()
	{
		int num = 0;
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbyScene.IsVisit)
		{
			num = MonoSingleton<VisitManager>.Instance.ChampList.Count;
		}
		else
		{
			num = MonoSingleton<ActorManager>.Instance.MyChampList.Count;
		}
		if (0 < num)
		{
			m_InvenScrollView.Init(num, ChangeChampGrid);
		}
		else
		{
			m_InvenScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Builds the param for the player's own champion at index, with the same four flags as
	/// SetChampGridParam. ChangeChampGrid has already checked index against MyChampList.Count.
	/// </summary>
	private void CheckChampGridFrame(int index, out GridParam param)
	{
		param = new GridParam();
		param.Character = MonoSingleton<ActorManager>.Instance.MyChampList[index];
		if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(param.Character.Serial))
		{
			param.SetEquip();
		}
		if (param.Character != null && InventoryManager.SelectedObject != null && param.Character.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
		if (MonoSingleton<ActorManager>.Instance.IsChampNew(param.Character.Serial))
		{
			param.SetNew();
		}
		if (MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(param.Character.Serial))
		{
			param.SetAbyss();
		}
	}

	/// <summary>
	/// Visit-mode counterpart that reads VisitManager.ChampList[index]. ChangeChampGrid checks the
	/// bounds before calling it.
	/// </summary>
	private void CheckUserGridFrame(int index, out GridParam param)
	{
		param = new GridParam();
		param.UserDetail = MonoSingleton<VisitManager>.Instance.ChampList[index];
		if (MonoSingleton<VisitManager>.Instance.IsEquiped(param.UserDetail.Serial))
		{
			param.SetEquip();
		}
		if (param.UserDetail != null && InventoryManager.SelectedObject != null && param.UserDetail.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
	}

	/// <summary>
	/// Per-cell callback for the champion list. It reads the scene's visit flag on every call. An
	/// index at or past the end of the chosen list returns without touching the cell, which keeps
	/// whatever it showed before.
	/// </summary>
	private void ChangeChampGrid(UIListItem item, int index)
	{
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		GridParam param;
		if (lobbyScene.IsVisit)
		{
			if (index >= MonoSingleton<VisitManager>.Instance.ChampList.Count)
			{
				return;
			}
			CheckUserGridFrame(index, out param);
		}
		else
		{
			if (index >= MonoSingleton<ActorManager>.Instance.MyChampList.Count)
			{
				return;
			}
			CheckChampGridFrame(index, out param);
		}
		CharacterGrid characterGrid = item.Target.GetComponent<CharacterGrid>();
		characterGrid.SetCharacterInfo(param);
	}

	/// <summary>
	/// Fills the item list with all owned evolution stones through ChangeEvolStonesGrid; with zero
	/// stones the list is cleared.
	/// </summary>
	private void InitEvolStoneGrid()
	{
		int num = MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count;
		if (0 < num)
		{
			m_ItemsScrollView.Init(num, ChangeEvolStonesGrid);
		}
		else
		{
			m_ItemsScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Evolution stones are matched by Id rather than Serial, both for selection and for the new
	/// flag. Indices outside 0 to Count-1 are ignored.
	/// </summary>
	private void ChangeEvolStonesGrid(UIListItem item, int index)
	{
		if (index >= 0 && index < MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count)
		{
			GridParam param = new GridParam();
			param.EvoStone = MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[index];
			if (InventoryManager.SelectedEvoStoneObject != null && InventoryManager.SelectedEvoStoneObject.Id == param.EvoStone.Id)
			{
				param.SetSelect();
			}
			if (MonoSingleton<EvoStoneManager>.Instance.IsNew(MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[index].Id))
			{
				param.SetNew();
			}
			ItemGrid itemGrid = item.Target.GetComponent<ItemGrid>();
			itemGrid.SetItemInfo(param);
		}
	}

	/// <summary>
	/// Same partial redraw as UpdateChampList, applied to evolution stone cells and comparing Ids
	/// with the current and previous selected stone. The param is rebuilt inline with only the
	/// select and new flags.
	/// </summary>
	private void UpdateEvolStoneList()
	{
		ItemGrid itemGrid = null;
		for (int i = 0; i < m_ItemsScrollView.ItemList.Count; i++)
		{
			itemGrid = m_ItemsScrollView.ItemList[i].Target.GetComponent<ItemGrid>();
			if (!(null == itemGrid) && ((InventoryManager.SelectedEvoStoneObject != null && itemGrid.EvoStoneObject.Id == InventoryManager.SelectedEvoStoneObject.Id) || (InventoryManager.PrevSelectedEvoStoneObject != null && itemGrid.EvoStoneObject.Id == InventoryManager.PrevSelectedEvoStoneObject.Id)))
			{
				GridParam gridParam = new GridParam();
				gridParam.EvoStone = itemGrid.EvoStoneObject;
				if (InventoryManager.SelectedEvoStoneObject != null && InventoryManager.SelectedEvoStoneObject.Id == gridParam.EvoStone.Id)
				{
					gridParam.SetSelect();
				}
				if (MonoSingleton<EvoStoneManager>.Instance.IsNew(itemGrid.EvoStoneObject.Id))
				{
					gridParam.SetNew();
				}
				itemGrid.SetItemInfo(gridParam);
			}
		}
	}

	/// <summary>
	/// Fills the item list from InventoryManager.SortedEvoStoneMaterial instead of from every owned
	/// stone; selection and the new flag still compare by Id.
	/// </summary>
	public void InitEvolutionMaterial()
	{
		int num = InventoryManager.SortedEvoStoneMaterial.Count;
		if (0 < num)
		{
			m_ItemsScrollView.Init(num, ChangeEvolutionMaterialGrid);
		}
		else
		{
			m_ItemsScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Per-cell callback for the evolution material list, bounded by the same sorted list that
	/// sized it.
	/// </summary>
	private void ChangeEvolutionMaterialGrid(UIListItem item, int index)
	{
		if (index >= 0 && index < InventoryManager.SortedEvoStoneMaterial.Count)
		{
			ItemGrid itemGrid = item.Target.GetComponent<ItemGrid>();
			GridParam gridParam = new GridParam();
			gridParam.EvoStone = InventoryManager.SortedEvoStoneMaterial[index];
			if (InventoryManager.SelectedEvoStoneObject != null && InventoryManager.SelectedEvoStoneObject.Id == gridParam.EvoStone.Id)
			{
				gridParam.SetSelect();
			}
			if (MonoSingleton<EvoStoneManager>.Instance.IsNew(gridParam.EvoStone.Id))
			{
				gridParam.SetNew();
			}
			itemGrid.SetItemInfo(gridParam);
		}
	}

	/// <summary>
	/// Partial redraw for equipment item cells, matching Serial against SelectedItemObject and
	/// PrevSelectedItemObject.
	/// </summary>
	public void UpdateItemsList()
	{
		ItemGrid itemGrid = null;
		for (int i = 0; i < m_ItemsScrollView.ItemList.Count; i++)
		{
			itemGrid = m_ItemsScrollView.ItemList[i].Target.GetComponent<ItemGrid>();
			if (!(null == itemGrid) && ((InventoryManager.SelectedItemObject != null && itemGrid.ItemObject.Serial == InventoryManager.SelectedItemObject.Serial) || (InventoryManager.PrevSelectedItemObject != null && itemGrid.ItemObject.Serial == InventoryManager.PrevSelectedItemObject.Serial)))
			{
				UpdateItemGrid(itemGrid);
			}
		}
	}

	/// <summary>
	/// Sets select when the item is the selected one and new when ItemManager marks its serial as
	/// new; no equip flag is applied to item cells.
	/// </summary>
	private void UpdateItemGrid(ItemGrid grid)
	{
		GridParam gridParam = new GridParam();
		gridParam.Item = grid.ItemObject;
		if (InventoryManager.SelectedItemObject != null && InventoryManager.SelectedItemObject.Serial == gridParam.Item.Serial)
		{
			gridParam.SetSelect();
		}
		if (MonoSingleton<ItemManager>.Instance.IsNew(grid.ItemObject.Serial))
		{
			gridParam.SetNew();
		}
		grid.SetItemInfo(gridParam);
	}

	/// <summary>
	/// Fills the item list with every owned item through ChangeItemsGrid, or clears it when there
	/// are none.
	/// </summary>
	private void InitItemGrid()
	{
		int num = MonoSingleton<ItemManager>.Instance.HaveItemList.Count;
		if (0 < num)
		{
			m_ItemsScrollView.Init(num, ChangeItemsGrid);
		}
		else
		{
			m_ItemsScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Per-cell callback for owned items. The index is checked against HaveItemList on each call,
	/// because the list can change between Init and the callback.
	/// </summary>
	private void ChangeItemsGrid(UIListItem item, int index)
	{
		if (index >= 0 && index < MonoSingleton<ItemManager>.Instance.HaveItemList.Count)
		{
			GridParam param = new GridParam();
			param.Item = MonoSingleton<ItemManager>.Instance.HaveItemList[index];
			if (InventoryManager.SelectedItemObject != null && InventoryManager.SelectedItemObject.Serial == param.Item.Serial)
			{
				param.SetSelect();
			}
			if (MonoSingleton<ItemManager>.Instance.IsNew(MonoSingleton<ItemManager>.Instance.HaveItemList[index].Serial))
			{
				param.SetNew();
			}
			ItemGrid itemGrid = item.Target.GetComponent<ItemGrid>();
			itemGrid.SetItemInfo(param);
		}
	}

	/// <summary>
	/// Partial redraw for item material cells. The list holds materials computed for
	/// SelectedItemObject (see InitScrollView), so highlights follow SelectedSubItemObject and its
	/// previous value.
	/// </summary>
	public void UpdateItemMaterialList()
	{
		ItemGrid itemGrid = null;
		for (int i = 0; i < m_ItemsScrollView.ItemList.Count; i++)
		{
			itemGrid = m_ItemsScrollView.ItemList[i].Target.GetComponent<ItemGrid>();
			if (!(null == itemGrid) && ((InventoryManager.SelectedSubItemObject != null && itemGrid.ItemObject.Serial == InventoryManager.SelectedSubItemObject.Serial) || (InventoryManager.PrevSelectedSubItemObject != null && itemGrid.ItemObject.Serial == InventoryManager.PrevSelectedSubItemObject.Serial)))
			{
				UpdateMaterialItemGrid(itemGrid);
			}
		}
	}

	/// <summary>
	/// Same flag rules as UpdateItemGrid, but selection compares against the sub selection.
	/// </summary>
	private void UpdateMaterialItemGrid(ItemGrid grid)
	{
		GridParam gridParam = new GridParam();
		gridParam.Item = grid.ItemObject;
		if (InventoryManager.SelectedSubItemObject != null && InventoryManager.SelectedSubItemObject.Serial == gridParam.Item.Serial)
		{
			gridParam.SetSelect();
		}
		if (MonoSingleton<ItemManager>.Instance.IsNew(grid.ItemObject.Serial))
		{
			gridParam.SetNew();
		}
		grid.SetItemInfo(gridParam);
	}

	/// <summary>
	/// Fills the item list from InventoryManager.SortedItemMaterial, which InitScrollView may
	/// recalculate just before this call.
	/// </summary>
	private void InitItemMaterialGrid()
	{
		int num = InventoryManager.SortedItemMaterial.Count;
		if (0 < num)
		{
			m_ItemsScrollView.Init(num, ChangeItemMaterialGrid);
		}
		else
		{
			m_ItemsScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Per-cell callback for item materials; it marks the cell selected when it matches the sub
	/// selection.
	/// </summary>
	private void ChangeItemMaterialGrid(UIListItem item, int index)
	{
		if (index < InventoryManager.SortedItemMaterial.Count)
		{
			GridParam param = new GridParam();
			param.Item = InventoryManager.SortedItemMaterial[index];
			if (InventoryManager.SelectedSubItemObject != null && InventoryManager.SelectedSubItemObject.Serial == param.Item.Serial)
			{
				param.SetSelect();
			}
			if (MonoSingleton<ItemManager>.Instance.IsNew(InventoryManager.SortedItemMaterial[index].Serial))
			{
				param.SetNew();
			}
			ItemGrid itemGrid = item.Target.GetComponent<ItemGrid>();
			itemGrid.SetItemInfo(param);
		}
	}

	/// <summary>
	/// Partial redraw for character material cells, in one of two ways depending on mode. In
	/// Disassemble mode the main selection (SelectedObject and its previous value) marks cells, and
	/// the rebuilt param gets only the select flag. In every other mode the sub selection is
	/// compared instead, through CheckCharacterMaterialGridFrame.
	/// </summary>
	public void UpdateMaterialList()
	{
		CharacterGrid characterGrid = null;
		for (int i = 0; i < m_InvenScrollView.ItemList.Count; i++)
		{
			characterGrid = m_InvenScrollView.ItemList[i].Target.GetComponent<CharacterGrid>();
			if (!(null == characterGrid))
			{
				if (InventoryManager.Mode == StatusWindow.Mode.Disassemble)
				{
					if ((InventoryManager.SelectedObject != null && characterGrid.CharacterObject.Serial == InventoryManager.SelectedObject.Serial) || (InventoryManager.PrevSelectedObject != null && characterGrid.CharacterObject.Serial == InventoryManager.PrevSelectedObject.Serial))
					{
						GridParam gridParam = new GridParam();
						gridParam.Character = characterGrid.CharacterObject;
						if (gridParam.Character != null && InventoryManager.SelectedObject != null && gridParam.Character.Serial == InventoryManager.SelectedObject.Serial)
						{
							gridParam.SetSelect();
						}
						characterGrid.SetCharacterInfo(gridParam);
					}
				}
				else if ((InventoryManager.SelectedSubObject != null && characterGrid.CharacterObject.Serial == InventoryManager.SelectedSubObject.Serial) || (InventoryManager.PrevSelectedSubObject != null && characterGrid.CharacterObject.Serial == InventoryManager.PrevSelectedSubObject.Serial))
				{
					GridParam gridParam2 = new GridParam();
					gridParam2.Character = characterGrid.CharacterObject;
					CheckCharacterMaterialGridFrame(gridParam2);
					characterGrid.SetCharacterInfo(gridParam2);
				}
			}
		}
	}

	/// <summary>
	/// Fills the character list from SortedMaterialList. InitScrollView uses it for the compose
	/// material type and for soul stone making.
	/// </summary>
	public void InitComposeMaterial()
	{
		int num = InventoryManager.SortedMaterialList.Count;
		if (0 < num)
		{
			m_InvenScrollView.Init(num, ChangeComposeGrid);
		}
		else
		{
			m_InvenScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// The new flag is set when the serial is new as either a champion or a minimon, and selection
	/// compares with SelectedSubObject.
	/// </summary>
	private void ChangeComposeGrid(UIListItem item, int index)
	{
		if (index < InventoryManager.SortedMaterialList.Count)
		{
			GridParam gridParam = new GridParam();
			gridParam.Character = InventoryManager.SortedMaterialList[index];
			if (MonoSingleton<ActorManager>.Instance.IsChampNew(gridParam.Character.Serial) || MonoSingleton<ActorManager>.Instance.IsMinimNew(gridParam.Character.Serial))
			{
				gridParam.SetNew();
			}
			if (InventoryManager.SelectedSubObject != null && InventoryManager.SelectedSubObject.Serial == gridParam.Character.Serial)
			{
				gridParam.SetSelect();
			}
			CharacterGrid characterGrid = item.Target.GetComponent<CharacterGrid>();
			characterGrid.SetCharacterInfo(gridParam);
		}
	}

	/// <summary>
	/// Picks the champion or minimon material list from CurrentType. For any other type num stays
	/// 0, so the list is cleared.
	/// </summary>
	public void InitMaterialGrid()
	{
		int num = 0;
		if (InventoryManager.CurrentType == TMConstants.INVEN_TYPE.Inven_Champ_Material)
		{
			num = InventoryManager.SortedChampMaterial.Count;
		}
		else if (InventoryManager.CurrentType == TMConstants.INVEN_TYPE.Inven_Minim_Material)
		{
			num = InventoryManager.SortedMinimonMaterial.Count;
		}
		if (0 < num)
		{
			m_InvenScrollView.Init(num, ChangeMaterialGrid);
		}
		else
		{
			m_InvenScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Partial redraw for the compose material list, comparing cells with the current and previous
	/// sub selection.
	/// </summary>
	private void UpdateMaterialGrid()
	{
		CharacterGrid characterGrid = null;
		for (int i = 0; i < m_InvenScrollView.ItemList.Count; i++)
		{
			characterGrid = m_InvenScrollView.ItemList[i].Target.GetComponent<CharacterGrid>();
			if (!(null == characterGrid) && ((InventoryManager.SelectedSubObject != null && characterGrid.CharacterObject.Serial == InventoryManager.SelectedSubObject.Serial) || (InventoryManager.PrevSelectedSubObject != null && characterGrid.CharacterObject.Serial == InventoryManager.PrevSelectedSubObject.Serial)))
			{
				GridParam gridParam = new GridParam();
				gridParam.Character = characterGrid.CharacterObject;
				CheckCharacterMaterialGridFrame(gridParam);
				characterGrid.SetCharacterInfo(gridParam);
			}
		}
	}

	/// <summary>
	/// Material cells only take the select flag here; equip, new and abyss are not applied.
	/// </summary>
	private void CheckCharacterMaterialGridFrame(GridParam param)
	{
		if (param.Character != null && InventoryManager.SelectedSubObject != null && param.Character.Serial == InventoryManager.SelectedSubObject.Serial)
		{
			param.SetSelect();
		}
	}

	/// <summary>
	/// Per-cell callback for champion or minimon materials. Selection is only evaluated while
	/// SelectedObject is set. In Disassemble mode the cell is selected when it is SelectedObject
	/// itself; in other modes, such as Reinforcement, it is selected when it is SelectedSubObject.
	/// </summary>
	private void ChangeMaterialGrid(UIListItem item, int index)
	{
		GridParam gridParam = new GridParam();
		if (InventoryManager.CurrentType == TMConstants.INVEN_TYPE.Inven_Champ_Material)
		{
			if (index >= InventoryManager.SortedChampMaterial.Count)
			{
				return;
			}
			gridParam.Character = InventoryManager.SortedChampMaterial[index];
		}
		else if (InventoryManager.CurrentType == TMConstants.INVEN_TYPE.Inven_Minim_Material)
		{
			if (index >= InventoryManager.SortedMinimonMaterial.Count)
			{
				return;
			}
			gridParam.Character = InventoryManager.SortedMinimonMaterial[index];
		}
		// Both new lists are checked, so the marker appears whichever set holds the serial.
		if (MonoSingleton<ActorManager>.Instance.IsChampNew(gridParam.Character.Serial) || MonoSingleton<ActorManager>.Instance.IsMinimNew(gridParam.Character.Serial))
		{
			gridParam.SetNew();
		}
		if (InventoryManager.SelectedObject != null)
		{
			switch (InventoryManager.Mode)
			{
			case StatusWindow.Mode.Disassemble:
				if (InventoryManager.SelectedObject.Serial == gridParam.Character.Serial)
				{
					gridParam.SetSelect();
				}
				break;
			default:
				if (InventoryManager.SelectedSubObject != null && InventoryManager.SelectedSubObject.Serial == gridParam.Character.Serial)
				{
					gridParam.SetSelect();
				}
				break;
			}
		}
		CharacterGrid characterGrid = item.Target.GetComponent<CharacterGrid>();
		characterGrid.SetCharacterInfo(gridParam);
	}

	/// <summary>
	/// Minimon counterpart of InitChampGrid: it takes the visited user's minimons or the player's
	/// own and binds ChangeMinimonGrid.
	/// </summary>
	private void InitMinimonGrid()
	{
		int num = 0;
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbyScene.IsVisit)
		{
			num = MonoSingleton<VisitManager>.Instance.MinimonList.Count;
		}
		else
		{
			num = MonoSingleton<ActorManager>.Instance.MyMinimonList.Count;
		}
		if (0 < num)
		{
			m_InvenScrollView.Init(num, ChangeMinimonGrid);
		}
		else
		{
			m_InvenScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Per-cell callback for minimons, with the same visit-mode split and out-of-range early return
	/// as ChangeChampGrid.
	/// </summary>
	private void ChangeMinimonGrid(UIListItem item, int index)
	{
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		GridParam param;
		if (lobbyScene.IsVisit)
		{
			if (index >= MonoSingleton<VisitManager>.Instance.MinimonList.Count)
			{
				return;
			}
			CheckUserMinimGridFrame(index, out param);
		}
		else
		{
			if (index >= MonoSingleton<ActorManager>.Instance.MyMinimonList.Count)
			{
				return;
			}
			CheckMinimGridFrame(index, out param);
		}
		CharacterGrid characterGrid = item.Target.GetComponent<CharacterGrid>();
		characterGrid.SetCharacterInfo(param);
	}

	/// <summary>
	/// Partial redraw for minimon cells, matching the current or previous main selection by serial.
	/// </summary>
	public void UpdateMinimonList()
	{
		CharacterGrid characterGrid = null;
		for (int i = 0; i < m_InvenScrollView.ItemList.Count; i++)
		{
			characterGrid = m_InvenScrollView.ItemList[i].Target.GetComponent<CharacterGrid>();
			if (!(null == characterGrid) && ((InventoryManager.SelectedObject != null && characterGrid.CharacterObject.Serial == InventoryManager.SelectedObject.Serial) || (InventoryManager.PrevSelectedObject != null && characterGrid.CharacterObject.Serial == InventoryManager.PrevSelectedObject.Serial)))
			{
				UpdateMinimonGrid(characterGrid);
			}
		}
	}

	/// <summary>
	/// Rebuilds a minimon cell from the object it already shows, split on visit mode the same way
	/// as UpdateChampGrid.
	/// </summary>
	private void UpdateMinimonGrid(CharacterGrid grid)
	{
		GridParam gridParam = new GridParam();
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbyScene.IsVisit)
		{
			gridParam.UserDetail = grid.UserDetail;
			CheckUserMinimGridFrame(gridParam);
		}
		else
		{
			gridParam.Character = grid.CharacterObject;
			SetMinimonGridParam(gridParam);
		}
		grid.SetCharacterInfo(gridParam);
	}

	/// <summary>
	/// Visit-mode minimon flags: equipped according to VisitManager, and selected on a serial match
	/// with SelectedObject.
	/// </summary>
	private void CheckUserMinimGridFrame(GridParam param)
	{
		if (MonoSingleton<VisitManager>.Instance.IsEquiped(param.UserDetail.Serial))
		{
			param.SetEquip();
		}
		if (param.UserDetail != null && InventoryManager.SelectedObject != null && param.UserDetail.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
	}

	/// <summary>
	/// Own-minimon flags: team equipped, selected, and new according to the minimon new list.
	/// Unlike champions, minimons get no abyss flag.
	/// </summary>
	private void SetMinimonGridParam(GridParam param)
	{
		if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(param.Character.Serial))
		{
			param.SetEquip();
		}
		if (param.Character != null && InventoryManager.SelectedObject != null && param.Character.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
		if (MonoSingleton<ActorManager>.Instance.IsMinimNew(param.Character.Serial))
		{
			param.SetNew();
		}
	}

	/// <summary>
	/// Visit-mode param for VisitManager.MinimonList[index]; ChangeMinimonGrid checks the bounds
	/// first.
	/// </summary>
	private void CheckUserMinimGridFrame(int index, out GridParam param)
	{
		param = new GridParam();
		param.UserDetail = MonoSingleton<VisitManager>.Instance.MinimonList[index];
		if (MonoSingleton<VisitManager>.Instance.IsEquiped(param.UserDetail.Serial))
		{
			param.SetEquip();
		}
		if (param.UserDetail != null && InventoryManager.SelectedObject != null && param.UserDetail.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
	}

	/// <summary>
	/// Own-minimon param for MyMinimonList[index], with the same three flags as
	/// SetMinimonGridParam.
	/// </summary>
	private void CheckMinimGridFrame(int index, out GridParam param)
	{
		param = new GridParam();
		param.Character = MonoSingleton<ActorManager>.Instance.MyMinimonList[index];
		if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(param.Character.Serial))
		{
			param.SetEquip();
		}
		if (param.Character != null && InventoryManager.SelectedObject != null && param.Character.Serial == InventoryManager.SelectedObject.Serial)
		{
			param.SetSelect();
		}
		if (MonoSingleton<ActorManager>.Instance.IsMinimNew(param.Character.Serial))
		{
			param.SetNew();
		}
	}

	/// <summary>
	/// Partial redraw for soul stone cells, comparing Serial with the current and previous selected
	/// soul stone and rebuilding select and new flags inline.
	/// </summary>
	private void UpdateSoulStoneList()
	{
		ItemGrid itemGrid = null;
		for (int i = 0; i < m_ItemsScrollView.ItemList.Count; i++)
		{
			itemGrid = m_ItemsScrollView.ItemList[i].Target.GetComponent<ItemGrid>();
			if (!(null == itemGrid) && ((InventoryManager.SelectedSoulStoneObject != null && itemGrid.SoulObject.Serial == InventoryManager.SelectedSoulStoneObject.Serial) || (InventoryManager.PrevSelectedSoulStoneObject != null && itemGrid.SoulObject.Serial == InventoryManager.PrevSelectedSoulStoneObject.Serial)))
			{
				GridParam gridParam = new GridParam();
				gridParam.SoulStone = itemGrid.SoulObject;
				if (InventoryManager.SelectedSoulStoneObject != null && InventoryManager.SelectedSoulStoneObject.Serial == gridParam.SoulStone.Serial)
				{
					gridParam.SetSelect();
				}
				if (MonoSingleton<SoulStoneManager>.Instance.IsNew(itemGrid.SoulObject.Serial))
				{
					gridParam.SetNew();
				}
				itemGrid.SetItemInfo(gridParam);
			}
		}
	}

	/// <summary>
	/// Fills the item list with owned soul stones through ChangeSoulStonesGrid, or clears it when
	/// there are none.
	/// </summary>
	private void InitSoulStoneGrid()
	{
		int num = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList.Count;
		if (0 < num)
		{
			m_ItemsScrollView.Init(num, ChangeSoulStonesGrid);
		}
		else
		{
			m_ItemsScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Per-cell callback for soul stones; indices outside the owned list are ignored.
	/// </summary>
	private void ChangeSoulStonesGrid(UIListItem item, int index)
	{
		if (index >= 0 && index < MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList.Count)
		{
			GridParam param = new GridParam();
			param.SoulStone = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList[index];
			if (InventoryManager.SelectedSoulStoneObject != null && InventoryManager.SelectedSoulStoneObject.Serial == param.SoulStone.Serial)
			{
				param.SetSelect();
			}
			if (MonoSingleton<SoulStoneManager>.Instance.IsNew(MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList[index].Serial))
			{
				param.SetNew();
			}
			ItemGrid itemGrid = item.Target.GetComponent<ItemGrid>();
			itemGrid.SetItemInfo(param);
		}
	}

	/// <summary>
	/// Resolves child objects by path once, after base.Init. Every later method relies on these
	/// references, so Init must run before any list or tab method.
	/// </summary>
	protected override void Init()
	{
		base.Init();
		m_aTabButton[0] = base.transform.Find("ButtonChamp");
		m_aTabButton[1] = base.transform.Find("ButtonMinimon");
		m_aTabButton[2] = base.transform.Find("ButtonItem");
		m_aTabButton[3] = base.transform.Find("ButtonSoulStone");
		m_aTabButton[4] = base.transform.Find("ButtonEvolStone");
		// Same child name as slot 4, so slots 4 and 8 refer to one button; showing or hiding
		// either one affects both.
		m_aTabButton[8] = base.transform.Find("ButtonEvolStone");
		m_aTabButton[9] = base.transform.Find("ButtonEvolChar");
		m_InvenScrollView = base.transform.Find("InventoryScrollView/Panel").GetComponent<CustomScrollView>();
		m_ItemsScrollView = base.transform.Find("ItemsScrollView/Panel").GetComponent<CustomScrollView>();
		m_Inven = base.transform.Find("InventoryScrollView");
		m_Items = base.transform.Find("ItemsScrollView");
		m_lblCount = base.transform.Find("InventoryScrollView/LabelCount").GetComponent<UILabel>();
		m_lblItemCount = base.transform.Find("ItemsScrollView/LabelCount").GetComponent<UILabel>();
		// Only non-null tab slots get their New, HighLight/Normal and Quantity/Label children
		// resolved, so the sprite and label arrays stay null at the same slots as the tabs.
		for (int i = 0; i < 10; i++)
		{
			if (!(null == m_aTabButton[i]))
			{
				m_sprNew[i] = m_aTabButton[i].Find("New").GetComponent<UISprite>();
				m_sprSel[i] = m_aTabButton[i].Find("HighLight/Normal").GetComponent<UISprite>();
				m_lblQuantity[i] = m_aTabButton[i].Find("Quantity/Label").GetComponent<UILabel>();
			}
		}
		m_objBlockPanel = base.transform.Find("BlockPanel").gameObject;
		m_objPlus = base.transform.Find("ButtonInvenPlus/Plus").gameObject;
		if (InventoryManager == null)
		{
			InventoryManager = new InventoryManager();
		}
	}

	/// <summary>
	/// Adds AddDepth to the depth of each scroll view's child Panel and of the ToggleSort panel.
	/// Each call adds the offset again: a depth of 3 with AddDepth 10 becomes 13, and a second call
	/// makes it 23.
	/// </summary>
	private void RelacateDepth()
	{
		UIPanel sortPanel = base.transform.Find("ToggleSort").GetComponent<UIPanel>();
		if (null != m_InvenScrollView)
		{
			UIPanel invenPanel = m_InvenScrollView.transform.Find("Panel").GetComponent<UIPanel>();
			if (invenPanel != null)
			{
				invenPanel.depth += AddDepth;
			}
		}
		if (null != m_ItemsScrollView)
		{
			UIPanel itemsPanel = m_ItemsScrollView.transform.Find("Panel").GetComponent<UIPanel>();
			if (itemsPanel != null)
			{
				itemsPanel.depth += AddDepth;
			}
		}
		if (sortPanel != null)
		{
			sortPanel.depth += AddDepth;
		}
	}

	/// <summary>
	/// Refreshes tab badges and new markers first, then asks the status window to initialise the
	/// inventory content.
	/// </summary>
	public override void Open()
	{
		base.Open();
		RefreshQuantity();
		RefreshNews();
		MonoSingleton<UIManager>.Instance.StatusWindow.InitInventory();
	}

	/// <summary>
	/// Clears the manager's state when the window object is destroyed and drops the reference.
	/// </summary>
	private void OnDestroy()
	{
		InventoryManager.Clear();
		InventoryManager = null;
	}

	/// <summary>
	/// Writes the count label for the current type. Owned types show "owned/capacity", for example
	/// 37 characters against a capacity of 50 gives "37/50"; champions and minimons share the total
	/// character count. Material types show a bare count.
	/// </summary>
	public void UpdateInvenCount()
	{
		switch (InventoryManager.CurrentType)
		{
		case TMConstants.INVEN_TYPE.Inven_Champ:
		case TMConstants.INVEN_TYPE.Inven_Minim:
			m_lblCount.text = string.Format("{0}/{1}", MonoSingleton<ActorManager>.Instance.GetCharacterCount(), MonoSingleton<AccountManager>.Instance.CharacterInventoryCount);
			break;
		case TMConstants.INVEN_TYPE.Inven_Items:
			m_lblItemCount.text = string.Format("{0}/{1}", MonoSingleton<ItemManager>.Instance.HaveItemList.Count, MonoSingleton<AccountManager>.Instance.EquipmentInventoryCount);
			break;
		case TMConstants.INVEN_TYPE.Inven_Souls:
			m_lblItemCount.text = string.Format("{0}/{1}", MonoSingleton<SoulStoneManager>.Instance.GetHaveSoulStoneCount(), MonoSingleton<AccountManager>.Instance.SoulstoneInventoryCount);
			break;
		case TMConstants.INVEN_TYPE.Inven_Evols:
			m_lblItemCount.text = string.Format("{0}/{1}", MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count, MonoSingleton<AccountManager>.Instance.EvolstoneInventoryCount);
			break;
		case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
			// Shows "1" when an evolution stone for the selected character's Id is held and "0"
			// otherwise; this case reads InventoryManager.SelectedObject.Id, so it expects a
			// selected object.
			m_lblItemCount.text = ((!MonoSingleton<EvoStoneManager>.Instance.IsHaveEvoStoneForEvolution((uint)InventoryManager.SelectedObject.Id)) ? "0" : "1");
			break;
		case TMConstants.INVEN_TYPE.Inven_Compose_Material:
			m_lblCount.text = InventoryManager.SortedMaterialList.Count.ToString();
			break;
		case TMConstants.INVEN_TYPE.Inven_Champ_Material:
			m_lblCount.text = InventoryManager.SortedChampMaterial.Count.ToString();
			break;
		case TMConstants.INVEN_TYPE.Inven_Minim_Material:
			m_lblCount.text = InventoryManager.SortedMinimonMaterial.Count.ToString();
			break;
		case TMConstants.INVEN_TYPE.Inven_Items_Material:
			m_lblItemCount.text = InventoryManager.SortedItemMaterial.Count.ToString();
			break;
		}
	}

	/// <summary>
	/// Zeroes the saved scroll value of slots 0 to 9 in CurrentInvenScrollValue.
	/// </summary>
	public void ResetInvenPosition()
	{
		for (int i = 0; i < 10; i++)
		{
			InventoryManager.CurrentInvenScrollValue[i] = 0f;
		}
	}

	/// <summary>
	/// Saves the current scrollbar value under the integer value of type. Character types read the
	/// character list's bar and item types read the item list's bar; any other type saves nothing.
	/// </summary>
	public void SetScrollValue(TMConstants.INVEN_TYPE type)
	{
		switch (type)
		{
		case TMConstants.INVEN_TYPE.Inven_Champ:
		case TMConstants.INVEN_TYPE.Inven_Minim:
		case TMConstants.INVEN_TYPE.Inven_Champ_Material:
		case TMConstants.INVEN_TYPE.Inven_Minim_Material:
		case TMConstants.INVEN_TYPE.Inven_Compose_Material:
			InventoryManager.CurrentInvenScrollValue[(int)type] = m_InvenScrollView.verticalScrollBar.value;
			break;
		case TMConstants.INVEN_TYPE.Inven_Items:
		case TMConstants.INVEN_TYPE.Inven_Souls:
		case TMConstants.INVEN_TYPE.Inven_Evols:
		case TMConstants.INVEN_TYPE.Inven_Items_Material:
		case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
			InventoryManager.CurrentInvenScrollValue[(int)type] = m_ItemsScrollView.verticalScrollBar.value;
			break;
		}
	}

	public void ResetCharacterScrollViewPosition()
	{
		m_InvenScrollView.ResetPosition();
	}

	public void ResetItemScrollViewPosition()
	{
		m_ItemsScrollView.ResetPosition();
	}

	/// <summary>
	/// Only starts the restore while the window is active. Stopping all coroutines first leaves
	/// only the latest restore pending, but it also stops any other coroutine on this component.
	/// </summary>
	public void SetInvenReposition()
	{
		if (base.gameObject.activeSelf)
		{
			StopAllCoroutines();
			StartCoroutine(SetScrollPosition());
		}
	}

	/// <summary>
	/// Restores the saved scroll value for InventoryManager.CurrentType on the list that type uses,
	/// then asks that list to update its position.
	/// </summary>
	private IEnumerator SetScrollPosition()
	{
		// Waits one frame before reading and applying the value, so it runs after the work done in
		// the frame that started it, including the zeroing in InitScrollView.
		yield return null;
		float value = InventoryManager.CurrentInvenScrollValue[(int)InventoryManager.CurrentType];
		switch (InventoryManager.CurrentType)
		{
		case TMConstants.INVEN_TYPE.Inven_Champ:
		case TMConstants.INVEN_TYPE.Inven_Minim:
		case TMConstants.INVEN_TYPE.Inven_Champ_Material:
		case TMConstants.INVEN_TYPE.Inven_Minim_Material:
		case TMConstants.INVEN_TYPE.Inven_Compose_Material:
			// Short lists start at the top. For example, with a limit of 8, a list of 5 cells and
			// a saved value of 0.7 resets to 0.
			if (m_InvenScrollView.ItemList.Count <= InvenShowCountLimit)
			{
				value = 0f;
			}
			m_InvenScrollView.verticalScrollBar.value = value;
			m_InvenScrollView.UpdateCurrentPosition();
			break;
		case TMConstants.INVEN_TYPE.Inven_Items:
		case TMConstants.INVEN_TYPE.Inven_Souls:
		case TMConstants.INVEN_TYPE.Inven_Evols:
		case TMConstants.INVEN_TYPE.Inven_Items_Material:
		case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
			if (m_ItemsScrollView.ItemList.Count <= InvenShowCountLimit)
			{
				value = 0f;
			}
			m_ItemsScrollView.verticalScrollBar.value = value;
			m_ItemsScrollView.UpdateCurrentPosition();
			break;
		}
	}

	public void SetBlockPanelActive(bool bFlag)
	{
		m_objBlockPanel.SetActive(bFlag);
	}

	/// <summary>
	/// Updates the quantity badges on the tabs. A badge's parent object is hidden when its count is
	/// zero or less, and otherwise shown with the count as text.
	/// </summary>
	public void RefreshQuantity()
	{
		// Reinforcement, Disassemble and SoulStoneMake count material candidates on tabs 0 and 1
		// instead of owned totals.
		if (InventoryManager.Mode == StatusWindow.Mode.Reinforcement || InventoryManager.Mode == StatusWindow.Mode.Disassemble || InventoryManager.Mode == StatusWindow.Mode.SoulStoneMake)
		{
			if (InventoryManager.SortedChampMaterial.Count <= 0)
			{
				m_lblQuantity[0].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[0].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[0].text = InventoryManager.SortedChampMaterial.Count.ToString();
			}
			if (InventoryManager.SortedMinimonMaterial.Count <= 0)
			{
				m_lblQuantity[1].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[1].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[1].text = InventoryManager.SortedMinimonMaterial.Count.ToString();
			}
		}
		else if (InventoryManager.Mode == StatusWindow.Mode.Evolution)
		{
			if (InventoryManager.SortedMaterialList.Count <= 0)
			{
				m_lblQuantity[9].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[9].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[9].text = InventoryManager.SortedMaterialList.Count.ToString();
			}
			if (InventoryManager.SortedEvoStoneMaterial.Count <= 0)
			{
				m_lblQuantity[8].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[8].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[8].text = InventoryManager.SortedEvoStoneMaterial.Count.ToString();
			}
		}
		else
		{
			if (MonoSingleton<ActorManager>.Instance.MyChampList.Count <= 0)
			{
				m_lblQuantity[0].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[0].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[0].text = MonoSingleton<ActorManager>.Instance.MyChampList.Count.ToString();
			}
			if (MonoSingleton<ActorManager>.Instance.MyMinimonList.Count <= 0)
			{
				m_lblQuantity[1].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[1].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[1].text = MonoSingleton<ActorManager>.Instance.MyMinimonList.Count.ToString();
			}
			if (MonoSingleton<ItemManager>.Instance.HaveItemList.Count <= 0)
			{
				m_lblQuantity[2].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[2].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[2].text = MonoSingleton<ItemManager>.Instance.HaveItemList.Count.ToString();
			}
			if (MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList.Count <= 0)
			{
				m_lblQuantity[3].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[3].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[3].text = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList.Count.ToString();
			}
			if (MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count <= 0)
			{
				m_lblQuantity[4].cachedTransform.parent.gameObject.SetActive(false);
			}
			else
			{
				m_lblQuantity[4].cachedTransform.parent.gameObject.SetActive(true);
				m_lblQuantity[4].text = MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count.ToString();
			}
		}
	}

	/// <summary>
	/// Shows the new marker on tabs 0 to 4 whenever the matching manager's new-ID list is
	/// non-empty; the other tabs' markers are not touched here.
	/// </summary>
	public void RefreshNews()
	{
		int count = 0;
		count = MonoSingleton<ActorManager>.Instance.SortedListNewChampID.Count;
		m_sprNew[0].gameObject.SetActive((count > 0) ? true : false);
		count = MonoSingleton<ActorManager>.Instance.SortedListNewMinimID.Count;
		m_sprNew[1].gameObject.SetActive((count > 0) ? true : false);
		count = MonoSingleton<ItemManager>.Instance.SortedListNewObjectID.Count;
		m_sprNew[2].gameObject.SetActive((count > 0) ? true : false);
		count = MonoSingleton<SoulStoneManager>.Instance.SortedListNewObjectID.Count;
		m_sprNew[3].gameObject.SetActive((count > 0) ? true : false);
		count = MonoSingleton<EvoStoneManager>.Instance.SortedListNewObjectID.Count;
		m_sprNew[4].gameObject.SetActive((count > 0) ? true : false);
	}

	/// <summary>
	/// Rebuilds the lists for InventoryManager.CurrentType from scratch, recalculating material
	/// lists first where the mode calls for it.
	/// </summary>
	public void InitScrollView()
	{
		switch (InventoryManager.CurrentType)
		{
		case TMConstants.INVEN_TYPE.Inven_Champ:
			InitChampGrid();
			break;
		case TMConstants.INVEN_TYPE.Inven_Minim:
			InitMinimonGrid();
			break;
		case TMConstants.INVEN_TYPE.Inven_Items:
			InitItemGrid();
			break;
		case TMConstants.INVEN_TYPE.Inven_Souls:
			InitSoulStoneGrid();
			break;
		case TMConstants.INVEN_TYPE.Inven_Evols:
			InitEvolStoneGrid();
			break;
		// The compose view fills the character list with materials and the item list with owned
		// evolution stones.
		case TMConstants.INVEN_TYPE.Inven_Compose_Material:
			InitComposeMaterial();
			InitEvolStoneGrid();
			break;
		// Both calls target the item list, and InitEvolStoneGrid runs last.
		case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
			InitEvolutionMaterial();
			InitEvolStoneGrid();
			break;
		case TMConstants.INVEN_TYPE.Inven_Champ_Material:
		case TMConstants.INVEN_TYPE.Inven_Minim_Material:
			// Champion and minimon materials depend on mode. Reinforcement recalculates materials
			// for SelectedObject and shows the champion or minimon material list. SoulStoneMake
			// recalculates and shows SortedMaterialList. Other modes leave the lists as they were.
			switch (InventoryManager.Mode)
			{
			case StatusWindow.Mode.Reinforcement:
				InventoryManager.CalculateMaterial(InventoryManager.SelectedObject);
				InitMaterialGrid();
				break;
			case StatusWindow.Mode.SoulStoneMake:
				InventoryManager.CalculateSoulStoneMaterial();
				InitComposeMaterial();
				break;
			}
			break;
		case TMConstants.INVEN_TYPE.Inven_Items_Material:
			switch (InventoryManager.Mode)
			{
			// Materials are recalculated for the selected item only in ItemReinforcement and Cube
			// modes; the item material list is rebuilt in every mode.
			case StatusWindow.Mode.ItemReinforcement:
			case StatusWindow.Mode.Cube:
				InventoryManager.CalculateMaterial(InventoryManager.SelectedItemObject);
				break;
			}
			InitItemMaterialGrid();
			break;
		}
		// Both scrollbars return to the top after a rebuild, so a saved position has to be
		// reapplied afterwards, for example through SetInvenReposition.
		m_InvenScrollView.verticalScrollBar.value = 0f;
		m_ItemsScrollView.verticalScrollBar.value = 0f;
	}

	/// <summary>
	/// Redraws the cells affected by the latest selection change for the current type, without
	/// resizing the lists.
	/// </summary>
	public void UpdateScrollView()
	{
		// The plus marker starts visible and is hidden for every type except champions and
		// minimons, and again below in visit mode.
		m_objPlus.SetActive(true);
		switch (InventoryManager.CurrentType)
		{
		case TMConstants.INVEN_TYPE.Inven_Champ:
			UpdateChampList();
			break;
		case TMConstants.INVEN_TYPE.Inven_Minim:
			UpdateMinimonList();
			break;
		case TMConstants.INVEN_TYPE.Inven_Items:
			UpdateItemsList();
			m_objPlus.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Souls:
			UpdateSoulStoneList();
			m_objPlus.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Evols:
			UpdateEvolStoneList();
			m_objPlus.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Compose_Material:
			UpdateMaterialGrid();
			m_objPlus.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
			UpdateEvolStoneList();
			m_objPlus.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Champ_Material:
		case TMConstants.INVEN_TYPE.Inven_Minim_Material:
			UpdateMaterialList();
			m_objPlus.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Items_Material:
			UpdateItemMaterialList();
			m_objPlus.SetActive(false);
			break;
		}
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbyScene.IsVisit)
		{
			m_objPlus.SetActive(false);
		}
	}

	/// <summary>
	/// Records type, shows the list that type uses and shows only the matching tabs. Tabs 8 and 9
	/// are hidden first and only the compose and evolution material types show them again.
	/// </summary>
	public void SetInventoryActive(TMConstants.INVEN_TYPE type, bool bMaterial = false)
	{
		m_CurrentType = type;
		m_aTabButton[8].gameObject.SetActive(false);
		m_aTabButton[9].gameObject.SetActive(false);
		switch (type)
		{
		// With bMaterial set, soul stones are shown on the character list instead of the item
		// list.
		case TMConstants.INVEN_TYPE.Inven_Souls:
			if (bMaterial)
			{
				m_Items.gameObject.SetActive(false);
				m_Inven.gameObject.SetActive(true);
			}
			else
			{
				m_Items.gameObject.SetActive(true);
				m_Inven.gameObject.SetActive(false);
			}
			m_aTabButton[0].gameObject.SetActive(false);
			m_aTabButton[1].gameObject.SetActive(false);
			m_aTabButton[4].gameObject.SetActive(false);
			m_aTabButton[2].gameObject.SetActive(false);
			m_aTabButton[3].gameObject.SetActive(true);
			break;
		case TMConstants.INVEN_TYPE.Inven_Items:
		case TMConstants.INVEN_TYPE.Inven_Items_Material:
			m_Items.gameObject.SetActive(true);
			m_Inven.gameObject.SetActive(false);
			m_aTabButton[0].gameObject.SetActive(false);
			m_aTabButton[1].gameObject.SetActive(false);
			m_aTabButton[4].gameObject.SetActive(false);
			m_aTabButton[2].gameObject.SetActive(true);
			m_aTabButton[3].gameObject.SetActive(false);
			break;
		// Tab 4 is the same object as tab 8, so setting it active here shows the evolution stone
		// button again after it was hidden at the top.
		case TMConstants.INVEN_TYPE.Inven_Evols:
			m_Items.gameObject.SetActive(true);
			m_Inven.gameObject.SetActive(false);
			m_aTabButton[0].gameObject.SetActive(false);
			m_aTabButton[1].gameObject.SetActive(false);
			m_aTabButton[4].gameObject.SetActive(true);
			m_aTabButton[2].gameObject.SetActive(false);
			m_aTabButton[3].gameObject.SetActive(false);
			break;
		// Tab 4 is not touched here, so it stays visible through its alias slot 8.
		case TMConstants.INVEN_TYPE.Inven_Compose_Material:
			m_Items.gameObject.SetActive(false);
			m_Inven.gameObject.SetActive(true);
			m_aTabButton[8].gameObject.SetActive(true);
			m_aTabButton[9].gameObject.SetActive(true);
			m_aTabButton[0].gameObject.SetActive(false);
			m_aTabButton[1].gameObject.SetActive(false);
			m_aTabButton[2].gameObject.SetActive(false);
			m_aTabButton[3].gameObject.SetActive(false);
			break;
		case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
			m_Items.gameObject.SetActive(true);
			m_Inven.gameObject.SetActive(false);
			m_aTabButton[8].gameObject.SetActive(true);
			m_aTabButton[9].gameObject.SetActive(true);
			m_aTabButton[0].gameObject.SetActive(false);
			m_aTabButton[1].gameObject.SetActive(false);
			m_aTabButton[2].gameObject.SetActive(false);
			m_aTabButton[3].gameObject.SetActive(false);
			break;
		// Any other type, including the champion and minimon material types, shows the character
		// list with the champion and minimon tabs.
		default:
			m_Items.gameObject.SetActive(false);
			m_Inven.gameObject.SetActive(true);
			m_aTabButton[0].gameObject.SetActive(true);
			m_aTabButton[1].gameObject.SetActive(true);
			m_aTabButton[4].gameObject.SetActive(false);
			m_aTabButton[2].gameObject.SetActive(false);
			m_aTabButton[3].gameObject.SetActive(false);
			break;
		}
	}

	public TMConstants.INVEN_TYPE GetInvenType()
	{
		return m_CurrentType;
	}

	/// <summary>
	/// Highlights the single tab whose index equals the type's integer value. Material types are
	/// first mapped to their base types, so Inven_Items_Material highlights the Inven_Items tab.
	/// Every other non-null highlight is turned off.
	/// </summary>
	public void InitTabButton(TMConstants.INVEN_TYPE InvenType)
	{
		if (InvenType == TMConstants.INVEN_TYPE.Inven_Champ_Material)
		{
			InvenType = TMConstants.INVEN_TYPE.Inven_Champ;
		}
		else if (InvenType == TMConstants.INVEN_TYPE.Inven_Minim_Material)
		{
			InvenType = TMConstants.INVEN_TYPE.Inven_Minim;
		}
		else if (InvenType == TMConstants.INVEN_TYPE.Inven_Items_Material)
		{
			InvenType = TMConstants.INVEN_TYPE.Inven_Items;
		}
		for (int i = 0; i < 10; i++)
		{
			if (!(null == m_sprSel[i]))
			{
				if (i == (int)InvenType)
				{
					m_sprSel[i].gameObject.SetActive(true);
				}
				else
				{
					m_sprSel[i].gameObject.SetActive(false);
				}
			}
		}
	}
}
