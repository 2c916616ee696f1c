/*
 * Runs the lobby housing screen, which has an icon-item tab and a skin tab, each backed by a
 * CustomScrollView whose cells are filled on demand through ChangeIconGrid and ChangeSkinGrid.
 * Sort handlers re-sort HousingManager's list and rebuild the icon grid, and the arrow buttons
 * step the viewed equip position and steer the lobby camera. Shared state lives in singletons:
 * HousingManager holds the selection, mode, preview flag and saved scroll values, and ItemManager
 * supplies item info. Selecting an item opens a card whose callbacks send equip, unequip or sell
 * requests, and the matching Response methods show a popup and refresh the grids. Widget fields
 * stay null until Init resolves them by path, and a tab change saves the old tab's scroll value
 * before restoring the new one a frame later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HousingWindow : BaseWindow
{
	private const string LogTag = "HousingWindow : {0}";
	/// <summary>
	/// Indexed by HousingManager.MODE cast to int, so slot ICON holds the item-tab badge and slot
	/// SKIN the skin-tab badge.
	/// </summary>
	private UISprite[] m_sprNew = new UISprite[2];
	private UISprite m_sprBlock;
	private UISprite m_sprIconSelect;
	private UISprite m_sprSkinSelect;

	private CustomScrollView m_IconScrollView;
	private CustomScrollView m_SkinScrollView;

	/// <summary>
	/// The equip position the camera is looking at. The arrow buttons step it by one, and
	/// LobbyCameraMove overwrites it for every position except Skin.
	/// </summary>
	private ItemManager.EquipPosition m_ViewEquipPos = ItemManager.EquipPosition.Housing;

	/// <summary>
	/// The value OnClickToggle passes next. SetToggleAniFoward stores the inverse of its argument,
	/// so repeated toggle clicks alternate between opening and closing the sort menu.
	/// </summary>
	private bool m_bToggleAni = false;

	private UILabel m_lblIconCount;
	private UILabel m_lblSkinCount;
	private UILabel m_lblSortName;

	private GameObject m_ButtonSort;
	private GameObject m_SortMenuList;

	private UIButton[] m_TabButton;

	private UIButton m_btnPrevEquip;
	private UIButton m_btnPrevRetun;

	private UIButton m_btnPlusInven;
	private GameObject m_PlusInven;

	private GameObject m_goArrowLeft;
	private GameObject m_goArrowRight;

	/// <summary>
	/// Sizes the icon list to SortedKindItems. With keepValue the scroll bar value is read before
	/// Init and ResetPosition and written back afterwards, so the view keeps its place across the
	/// rebuild. With zero items the list is cleared through RemoveAll instead of being initialised.
	/// </summary>
	private void InitIconScrollView(bool keepValue = false)
	{
		int maxCount = MonoSingleton<HousingManager>.Instance.SortedKindItems.Count;
		float currentValue = 0f;
		if (keepValue)
		{
			currentValue = m_IconScrollView.verticalScrollBar.value;
		}

		if (maxCount != 0)
		{
			m_IconScrollView.Init(maxCount, ChangeIconGrid);
			m_IconScrollView.ResetPosition();
		}
		else
		{
			m_IconScrollView.RemoveAll();
		}

		if (keepValue)
		{
			m_IconScrollView.verticalScrollBar.value = currentValue;
		}
	}

    /// <summary>
    /// Redraws only the cells whose housing object matches SelectedItem or PrevSelectedItem by
    /// Serial, so the old and new highlight both update without rebuilding the list. Cells without
    /// an ItemGrid are skipped, and the count label is refreshed at the end.
    /// </summary>
    public void UpdateIconScrollView()
    {
		ItemGrid itemGrid = null;
		for (int i = 0; i < m_IconScrollView.ItemList.Count; ++i)
        {
			itemGrid = m_IconScrollView.ItemList[i].Target.GetComponent<ItemGrid>();
			if (null == itemGrid) continue;

			if ((MonoSingleton<HousingManager>.Instance.SelectedItem != null && itemGrid.HousingObject.Serial == MonoSingleton<HousingManager>.Instance.SelectedItem.Serial)
				|| (MonoSingleton<HousingManager>.Instance.PrevSelectedItem != null && itemGrid.HousingObject.Serial == MonoSingleton<HousingManager>.Instance.PrevSelectedItem.Serial))
			{
				itemGrid = m_IconScrollView.ItemList[i].Target.GetComponent<ItemGrid>();
				UpdateItemGrid(itemGrid);
			}
        }
		
		SetIconCount();
	}

	/// <summary>
	/// Fill callback given to m_IconScrollView.Init. Indexes at or past the SortedKindItems count
	/// return early, leaving that cell's previous content untouched.
	/// </summary>
	public void ChangeIconGrid(UIListItem item, int index)
	{
		if (index >= MonoSingleton<HousingManager>.Instance.SortedKindItems.Count)
			return;

		ItemGrid itemGrid = item.Target.GetComponent<ItemGrid>();
		GridParam param;
		CheckItemGridFrame(index, out param);
		itemGrid.SetItemInfo(param);
	}

	/// <summary>
	/// Builds the flags from the cell's own HousingObject rather than from a list index. Equip,
	/// select and new are set independently, so one item can carry several at once. The new flag
	/// here is read from ItemManager.
	/// </summary>
	private void UpdateItemGrid(ItemGrid grid)
	{
		GridParam param = new GridParam();
		param.HousingItem = grid.HousingObject;

		if (MonoSingleton<HousingManager>.Instance.IsEquip(param.HousingItem.Serial))
		{
			param.SetEquip();
		}
		if (MonoSingleton<HousingManager>.Instance.SelectedItem != null && MonoSingleton<HousingManager>.Instance.SelectedItem.Serial == param.HousingItem.Serial)
		{
			param.SetSelect();
		}

		if (MonoSingleton<ItemManager>.Instance.IsNew(grid.HousingObject.Serial))
		{
			param.SetNew();
		}

		grid.SetItemInfo(param);
	}

	/// <summary>
	/// Builds a GridParam for SortedKindItems[index]. The caller must keep index below the list
	/// count, which ChangeIconGrid checks. The select flag is set only when the item's Serial
	/// equals that of the current selection.
	/// </summary>
	private void CheckItemGridFrame(int index, out GridParam param)
	{
		param = new GridParam();

		param.HousingItem = MonoSingleton<HousingManager>.Instance.SortedKindItems[index];

		if (MonoSingleton<HousingManager>.Instance.IsEquip(param.HousingItem.Serial))
		{
			param.SetEquip();
		}
		if (MonoSingleton<HousingManager>.Instance.SelectedItem != null &&
			MonoSingleton<HousingManager>.Instance.SelectedItem.Serial == param.HousingItem.Serial)
		{
			param.SetSelect();
		}

		if (MonoSingleton<HousingManager>.Instance.IsNew(param.HousingItem.Serial))
		{
			param.SetNew();
		}

		if (param.Item != null && MonoSingleton<HousingManager>.Instance.SelectedItem != null &&
	 		param.HousingItem.Serial == MonoSingleton<HousingManager>.Instance.SelectedItem.Serial)
		{
			param.SetSelect();
		}
	}

	public void OnClickTabMenu()
	{
		// The tab-level click only hides the name tag selection marker. The actual tab switch
		// happens in OnClickIconTab and OnClickSkinTab.
		MonoSingleton<UIManager>.Instance.NameTagWindow.HideHousingSelectMarker();
	}

	/// <summary>
	/// Ignored while already previewing. The camera switches to HousingSkin and centres, preview
	/// mode then hides the window root and shows the preview buttons, and only after that does the
	/// lobby scene display the selected skin.
	/// </summary>
	public void OnClickPreviewSkin()
	{
		if (MonoSingleton<HousingManager>.Instance.IsPreviewMode)
			return;

		LobbySceneManager sceneManager = ((LobbySceneManager)MonoSingleton<GameManager>.Instance.CurrentScene).GetComponent<LobbySceneManager>();
		if (null == sceneManager) return;


		LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
		lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingSkin);
		lobbyCamera.MoveToCenter();

		SetPreviewMode(true);

		sceneManager.SetHousingItem(MonoSingleton<HousingManager>.Instance.SelectedItem);
	}

	/// <summary>
	/// Reverses OnClickPreviewSkin: the camera returns to HousingItem, the window root comes back,
	/// and the scene shows HousingManager.CurrentSkin again instead of the previewed item.
	/// </summary>
	public void OnClickFinishPreview()
	{
		if (!MonoSingleton<HousingManager>.Instance.IsPreviewMode)
			return;

		LobbySceneManager sceneManager = ((LobbySceneManager)MonoSingleton<GameManager>.Instance.CurrentScene).GetComponent<LobbySceneManager>();
		if (null == sceneManager) return;

		LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
		lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingItem);

		SetPreviewMode(false);

		sceneManager.SetHousingItem(MonoSingleton<HousingManager>.Instance.CurrentSkin);
	}

	/// <summary>
	/// An item with Serial 0 is swapped for the owned skin found by Id before the permission check.
	/// The request pairs the serial currently equipped at the item's equip position with the new
	/// serial, and the server's answer arrives in ResponseEquipHousingItem.
	/// </summary>
	public void OnClickHousingEquip()
	{
		AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM selectedItem = MonoSingleton<HousingManager>.Instance.SelectedItem;
		if (selectedItem == null) return;
		ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(selectedItem.Id);
		if (itemInfo == null) return;
		if (selectedItem.Serial == 0)
			selectedItem = MonoSingleton<HousingManager>.Instance.GetSkin(MonoSingleton<HousingManager>.Instance.SelectedItem.Id);

		if (MonoSingleton<HousingManager>.Instance.IsPossible(HousingManager.Operation.Equip, selectedItem.Serial, true))
		{
			LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
			lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingItem);

			ulong oldSerial = MonoSingleton<HousingManager>.Instance.GetEquipedSerial(itemInfo.EquipPosition);

			RequestEquipHousingItem(oldSerial, selectedItem.Serial);
		}
	}

	/// <summary>
	/// Follows the same path and the same Equip permission check as OnClickHousingEquip, but sends
	/// 0 as the new serial. ResponseEquipHousingItem reads a 0 serial as an unequip.
	/// </summary>
	public void OnClickHousingUnEquip()
	{
		AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM selectedItem = MonoSingleton<HousingManager>.Instance.SelectedItem;
		if (selectedItem == null) return;
		ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(selectedItem.Id);
		if (itemInfo == null) return;
		if (selectedItem.Serial == 0)
			selectedItem = MonoSingleton<HousingManager>.Instance.GetSkin(MonoSingleton<HousingManager>.Instance.SelectedItem.Id);

		if (MonoSingleton<HousingManager>.Instance.IsPossible(HousingManager.Operation.Equip, selectedItem.Serial, true))
		{
			LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
			lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingItem);

			ulong oldSerial = MonoSingleton<HousingManager>.Instance.GetEquipedSerial(itemInfo.EquipPosition);

			RequestEquipHousingItem(oldSerial, 0);
		}
	}
	/// <summary>
	/// Asks for confirmation with a yes/no popup whose text holds the item name in NGUI colour
	/// markup and the sale price. The popup receives this gameObject and the method name
	/// RequestSellHousingItem, which is how the private request method is reached.
	/// </summary>
	public void OnClickHousingSell()
	{
		ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<HousingManager>.Instance.SelectedItem.Id);
		if (itemInfo == null) return;
		if (MonoSingleton<HousingManager>.Instance.IsPossible(HousingManager.Operation.Sell, MonoSingleton<HousingManager>.Instance.SelectedItem.Serial, true))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SaleMinimon, Constants.Language.Count), string.Format("[fb9a00]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count)), itemInfo.SalePrice), PopupWindow.PopupType.YesNo, gameObject, "RequestSellHousingItem", null, null, "symbol_system", string.Empty);
		}
	}

	public void OnClickHousingBuy()
	{ }

	/// <summary>
	/// The sort button and the inventory-plus button are only meaningful for icon items. ClearNew
	/// runs after ChangeTab, so SetNew inside ChangeTab's RefreshWindow still sees the pending new
	/// list when it sets the badge.
	/// </summary>
	public void OnClickIconTab()
	{
		m_ButtonSort.gameObject.SetActive(true);
		m_btnPlusInven.gameObject.SetActive(true);

		LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
		lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingItem);

		ChangeTab(HousingManager.MODE.ICON);
		MonoSingleton<HousingManager>.Instance.ClearNew();
	}

	/// <summary>
	/// Hides the icon-only controls, resets the camera mode and switches to the skin list. New
	/// marks are cleared after the tab change, as on the icon tab.
	/// </summary>
	public void OnClickSkinTab()
	{
		m_ButtonSort.gameObject.SetActive(false);
		m_btnPlusInven.gameObject.SetActive(false);

		LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
		lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingItem);

		ChangeTab(HousingManager.MODE.SKIN);
		MonoSingleton<HousingManager>.Instance.ClearNew();
	}

	/// <summary>
	/// Steps to the previous equip position by its integer value. Range clamping is left to
	/// ClickArrowButtonProcess.
	/// </summary>
	public void OnClickArrowLeft()
	{
		int equipPos = (int)m_ViewEquipPos;
		equipPos--;

		ClickArrowButtonProcess(equipPos);
    }
	public void OnClickArrowRight()
    {
		int equipPos = (int)m_ViewEquipPos;
		equipPos++;

		ClickArrowButtonProcess(equipPos);
	}

	/// <summary>
	/// Clears both selections first, because SettingArrowButtons would otherwise replace equipPos
	/// with the selected item's position and undo the step. The clamp relies on the enum's integer
	/// order running from Shop to Collection. For example, pressing right while at Collection
	/// yields Collection + 1, which falls back to Collection. The icon list is then rebuilt with
	/// its scroll position kept.
	/// </summary>
	private void ClickArrowButtonProcess(int equipPos)
	{
		MonoSingleton<HousingManager>.Instance.SelectedItem = null;
		MonoSingleton<HousingManager>.Instance.PrevSelectedItem = null;

		if (equipPos > (int)ItemManager.EquipPosition.Collection)
		{
			SettingArrowButtons(ItemManager.EquipPosition.Collection);
		}
		else if (equipPos < (int)ItemManager.EquipPosition.Shop)
		{
			SettingArrowButtons(ItemManager.EquipPosition.Shop);
		}
		else
		{
			SettingArrowButtons((ItemManager.EquipPosition)equipPos);
		}
		InitIconScrollView(true);
	}

	/// <summary>
	/// Each sort handler from here to OnClickSortHousing runs the same four steps: re-sort by one
	/// equip position, rebuild the icon grid from the top, set the label from SelectedSortType
	/// rather than from the argument, and close the sort menu.
	/// </summary>
	public void OnClickSortAllView()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Default);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortTeamManager()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.TeamManager);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortPost()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Mail);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortAchievement()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Achievement);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortAdventure()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Adventure);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortOption()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Option);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortFriend()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Friend);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortGuild()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Guild);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortCollection()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Collection);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortShop()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Shop);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	public void OnClickSortHousing()
	{
		MonoSingleton<HousingManager>.Instance.SortList(ItemManager.EquipPosition.Housing);
		InitIconScrollView();
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetToggleAniFoward(false);
	}

	/// <summary>
	/// Passes the stored flag, which SetToggleAniFoward inverts on every call, so each click flips
	/// the sort menu between open and closed.
	/// </summary>
	public void OnClickToggle()
	{
		SetToggleAniFoward(m_bToggleAni);
	}
	/// <summary>
	/// Sized from ItemManager's full skin list, not HousingManager's. Unlike the icon view there is
	/// no ResetPosition, so SetScrollPosition restores the position afterwards.
	/// </summary>
	private void InitSkinScrollView()
	{
		int maxCount = MonoSingleton<ItemManager>.Instance.SortedAllSkinList.Count;
		if (maxCount > 0)
		{
			m_SkinScrollView.Init(maxCount, ChangeSkinGrid);
		}
		else
		{
			m_SkinScrollView.RemoveAll();
		}
	}

	/// <summary>
	/// Fill callback for the skin list. Indexes beyond SortedAllSkinList are ignored, and each
	/// remaining cell gets the skin at its index.
	/// </summary>
	public void ChangeSkinGrid(UIListItem item, int index)
	{
		if (index >= MonoSingleton<ItemManager>.Instance.SortedAllSkinList.Count)
			return;

		SkinGrid skinGrid = item.Target.GetComponent<SkinGrid>();
		skinGrid.SetInfo(MonoSingleton<ItemManager>.Instance.SortedAllSkinList[index]);
	}

	protected override void Init ()
	{
		// All paths below are relative to this window's transform. Every widget field used by the
		// handlers is assigned here.
		Transform cachedTransform = transform;

		m_TabButton = new UIButton[2];
		m_TabButton[0] = cachedTransform.Find("Root/ButtonItem").GetComponent<UIButton>();
		m_TabButton[1] = cachedTransform.Find("Root/ButtonLobbySkin").GetComponent<UIButton>();

		m_IconScrollView = cachedTransform.Find("Root/TabInvenItem/Panel").GetComponent<CustomScrollView>();
		m_SkinScrollView = cachedTransform.Find("Root/TabInvenLobbySkin/Panel").GetComponent<CustomScrollView>();

		// The two badges are stored by MODE value so SetNew can address them with the same enum
		// the window uses for tabs.
		m_sprNew[(int)HousingManager.MODE.ICON] = cachedTransform.Find("Root/ButtonItem/New").GetComponent<UISprite>();
		m_sprNew[(int)HousingManager.MODE.SKIN] = cachedTransform.Find("Root/ButtonLobbySkin/New").GetComponent<UISprite>();


		m_lblIconCount = cachedTransform.Find("Root/TabInvenItem/LabelCount").GetComponent<UILabel>();
		m_lblSkinCount = cachedTransform.Find("Root/TabInvenLobbySkin/LabelCount").GetComponent<UILabel>();
		// The skin count label is switched off here, and nothing in this class switches it on
		// again. SetSkinCount still writes its text.
		m_lblSkinCount.gameObject.SetActive(false);

		m_ButtonSort = cachedTransform.Find("Root/ToggleSort/ButtonSort").gameObject;
		m_SortMenuList = cachedTransform.Find("Root/ToggleSort/Root").gameObject;

		m_sprBlock = cachedTransform.Find("Root/BlockPanel/Block").GetComponent<UISprite>();

		m_btnPrevEquip = cachedTransform.Find("ButtonReviewEquip").GetComponent<UIButton>();
		m_btnPrevRetun = cachedTransform.Find("ButtonReviewReturn").GetComponent<UIButton>();

		m_btnPlusInven = cachedTransform.Find("Root/ButtonInvenPlus").GetComponent<UIButton>();
		m_PlusInven = cachedTransform.Find("Root/ButtonInvenPlus/SpritePlus").gameObject;
		// The plus sprite starts hidden, while its parent button stays active on the icon tab.
		m_PlusInven.SetActive(false);

		m_lblSortName = cachedTransform.Find("Root/ToggleSort/ButtonSort/Label").GetComponent<UILabel>();

		m_sprIconSelect = cachedTransform.Find("Root/ButtonItem/Sellect").GetComponent<UISprite>();
		m_sprSkinSelect = cachedTransform.Find("Root/ButtonLobbySkin/Sellect").GetComponent<UISprite>();
		
		m_goArrowLeft = cachedTransform.Find("Root/ArrowLeft").gameObject;
		m_goArrowRight = cachedTransform.Find("Root/ArrowRight").gameObject;
	}

	public override void Open()
	{
		base.Open();

		// Re-sorts with the last chosen sort type before ChangeTab, so the grid built by the tab
		// change uses current data. The last mode is restored rather than always opening on icons.
		MonoSingleton<HousingManager>.Instance.SortList(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		ChangeTab(MonoSingleton<HousingManager>.Instance.Mode);

        LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
        if (lobbyCamera != null)
        {
			lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.HousingItem);	
        }

		// Hides lobby actors and name tags and closes the account, quick-menu and guide windows.
		// Close reopens all of them in reverse.
		MonoSingleton<ActorManager>.Instance.HideAllActor();
		MonoSingleton<UIManager>.Instance.NameTagWindow.SetActivateAllNameTag(false);

		MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);
		if (MonoSingleton<UIManager>.Instance.AccountWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.AccountWindow.Close();
		}

		if (MonoSingleton<UIManager>.Instance.QuickMenuWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.QuickMenuWindow.Close();
		}

		if (MonoSingleton<UIManager>.Instance.GuideWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.GuideWindow.Close();
		}
	}

	/// <summary>
	/// Turns both badges off, then only the icon badge is re-enabled, and only when SortedNewList
	/// holds at least one entry. The skin badge always stays off, and a null list leaves both off.
	/// </summary>
	private void SetNew()
	{
		for (int i = 0; i < 2; ++i)
		{
			m_sprNew[i].gameObject.SetActive(false);
		}

		List<ulong> newList = MonoSingleton<HousingManager>.Instance.SortedNewList;
		if (newList == null)
		{
			return;
		}

		m_sprNew[(int)HousingManager.MODE.ICON].gameObject.SetActive(newList.Count > 0 ? true : false);
	}

	public override void Close()
	{
		// While previewing, closing only ends the preview and returns, so a first close leaves the
		// window open and a second one actually closes it.
		if (MonoSingleton<HousingManager>.Instance.IsPreviewMode)
		{
			OnClickFinishPreview();
			return;
		}

		if (!MonoSingleton<UIManager>.Instance.QuickMenuWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.QuickMenuWindow.Open();
		}

		if (MonoSingleton<UIManager>.Instance.ItemCardWindow != null && MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
		}

		MonoSingleton<ActorManager>.Instance.ShowAllActor();

		MonoSingleton<UIManager>.Instance.NameTagWindow.HideHousingSelectMarker();

		LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
		if (lobbyCamera != null)
		{
			lobbyCamera.MoveToRight();
			lobbyCamera.SetCameraMode(LobbyCamera.LobbyCameraMode.Default);
		}

		MonoSingleton<UIManager>.Instance.NameTagWindow.SetActivateAllNameTag(true);

		// Clears new marks and both selections so the next Open starts with no highlighted item.
		// base.Close runs last, after the lobby state has been restored.
		MonoSingleton<HousingManager>.Instance.ClearNew();

		MonoSingleton<HousingManager>.Instance.SelectedItem = null;
		MonoSingleton<HousingManager>.Instance.PrevSelectedItem = null;

		if (!MonoSingleton<UIManager>.Instance.AccountWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.AccountWindow.Open();
		}

		if (!MonoSingleton<UIManager>.Instance.GuideWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.GuideWindow.Open();
		}
		
		base.Close();
    }

	/// <summary>
	/// Used as the item card's close callback. It reaches the block panel through UIManager's
	/// HousingWindow reference rather than through this instance.
	/// </summary>
	public void CloseBlockWindow()
    {
		MonoSingleton<UIManager>.Instance.HousingWindow.SetBlockWindow(false);
    }

	/// <summary>
	/// The selection is stored before the info lookup, so an item without ItemInfo stays selected
	/// even though no card opens. Otherwise a card is loaded with sell, equip and unequip
	/// callbacks, the block panel covers the window, the camera moves to the item's equip position,
	/// and the old and new highlights are redrawn.
	/// </summary>
	public void SelectItem(AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM itemObj)
	{
		MonoSingleton<HousingManager>.Instance.SelectedItem = itemObj;

		ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if (itemInfo == null) return;

		CardParam param = new CardParam();
		param.SetSell_CallBack(OnClickHousingSell);
		param.SetEquipCallBack(OnClickHousingEquip);
		param.SetUnEquipCallBack(OnClickHousingUnEquip);
		param.HousingItem = itemObj;
		param.IsXbutton = true;
		param.IsMenu = true;
		param.IsHousing = true;
		param.ItemInfo = itemInfo;
		param.SetCloseCallBack(CloseBlockWindow);

		MonoSingleton<CardWindowManager>.Instance.LoadCard(param);

		MonoSingleton<UIManager>.Instance.HousingWindow.SetBlockWindow(true);

		SettingArrowButtons(itemInfo.EquipPosition);

		UpdateIconScrollView();	
	}

	/// <summary>
	/// Skin items have no place in the room, so m_ViewEquipPos never becomes Skin. The field is
	/// updated before the camera null check, so the arrows step from the new position even if no
	/// LobbyCamera is found.
	/// </summary>
	private void LobbyCameraMove(ItemManager.EquipPosition pos)
	{
		if (pos == ItemManager.EquipPosition.Skin) return;

		m_ViewEquipPos = pos;
		LobbyCamera lobbyCamera = UnityEngine.Camera.main.GetComponent<LobbyCamera>();
		if (lobbyCamera == null) return;
		lobbyCamera.LookHousingItem(m_ViewEquipPos);

		MonoSingleton<UIManager>.Instance.NameTagWindow.ShowHousingSelectMarker(m_ViewEquipPos);
	}

	/// <summary>
	/// The equip-from-preview button appears only when the selected skin is owned and differs from
	/// the current skin. The return button simply follows bFlag. This needs SelectedItem and
	/// CurrentSkin to be non-null.
	/// </summary>
	public void SetPreviewButtonActive(bool bFlag)
	{
		if (MonoSingleton<HousingManager>.Instance.IsHaveSkin(MonoSingleton<HousingManager>.Instance.SelectedItem.Id)
			 && MonoSingleton<HousingManager>.Instance.SelectedItem.Id != MonoSingleton<HousingManager>.Instance.CurrentSkin.Id)
		{
			m_btnPrevEquip.gameObject.SetActive(bFlag);
		}
		else
		{
			m_btnPrevEquip.gameObject.SetActive(false);
		}
        
		m_btnPrevRetun.gameObject.SetActive(bFlag);
    }



	/// <summary>
	/// Reached through the sell popup, so it sends the serial of whatever is selected at the moment
	/// of confirmation.
	/// </summary>
	private void RequestSellHousingItem()
	{
		MonoSingleton<NetworkManager>.Instance.RequestSellHousingItem(MonoSingleton<HousingManager>.Instance.SelectedItem.Serial);
	}

	private void RequestEquipHousingItem(ulong oldSerial, ulong newSerial)
	{
		MonoSingleton<NetworkManager>.Instance.RequestEquipHousingItem(oldSerial, newSerial);
	}

	/// <summary>
	/// Shows the completion popup and then refreshes the labels, badges and grids so the sold item
	/// disappears from the list.
	/// </summary>
	public void ResponseSellHousingItem()
	{
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_SellComplete, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);

        RefreshWindow();
    }

	/// <summary>
	/// Serial 0 picks the unequip message, matching the 0 sent by OnClickHousingUnEquip. The item
	/// name comes from the current SelectedItem. After RefreshGrids the icon list is rebuilt from
	/// the top, and the marker moves to the item's equip position.
	/// </summary>
	public void ResponseEquipHousingItem(ulong serial)
	{
		ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<HousingManager>.Instance.SelectedItem.Id);
		if (itemInfo == null) return;

		if (serial == 0)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UnEquipHousingItem, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count)), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
		}
		else
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_EquipHousingItem, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count)), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
		}

		RefreshGrids();

		InitIconScrollView(false);

        if (MonoSingleton<UIManager>.Instance.NameTagWindow != null)
        {
			MonoSingleton<UIManager>.Instance.NameTagWindow.ShowHousingSelectMarker(itemInfo.EquipPosition);
		}
	}

	/// <summary>
	/// Re-sorts first so both lists read fresh data. Icon mode only redraws the selected cells,
	/// while skin mode rebuilds the whole list. The saved scroll value is restored afterwards.
	/// </summary>
	public void RefreshGrids()
	{
		MonoSingleton<HousingManager>.Instance.SortList(MonoSingleton<HousingManager>.Instance.SelectedSortType);

		switch (MonoSingleton<HousingManager>.Instance.Mode)
		{
			case HousingManager.MODE.ICON:
				UpdateIconScrollView();
				break;
			case HousingManager.MODE.SKIN:
				InitSkinScrollView();
				break;
		}

		SetInvenReposition();
	}

	/// <summary>
	/// Shows owned items against inventory capacity. For example, 12 sorted icon items with a
	/// capacity of 30 gives "12/30".
	/// </summary>
	public void SetIconCount()
	{
		m_lblIconCount.text = string.Format("{0}/{1}", MonoSingleton<HousingManager>.Instance.SortedIconItems.Count, MonoSingleton<AccountManager>.Instance.HouseItemInventoryCount);
	}

	public void SetSkinCount()
	{
		m_lblSkinCount.text = string.Format("{0}/{1}", MonoSingleton<HousingManager>.Instance.SortedSkinItems.Count, MonoSingleton<ItemManager>.Instance.SortedAllSkinList.Count);
	}

	public void ChangeTab(HousingManager.MODE InvenType)
	{
		// Must run before Mode changes, since SetScrollValue saves under the current mode. Going
		// from ICON at 0.4 to SKIN stores 0.4 in the ICON slot, and the SKIN slot's value is
		// applied a frame later.
		SetScrollValue();

		MonoSingleton<HousingManager>.Instance.Mode = InvenType;
		SetToggleAniFoward(false);
		MonoSingleton<UIManager>.Instance.NameTagWindow.HideHousingSelectMarker();

		switch (InvenType)
		{
			case HousingManager.MODE.ICON:
				InitIconScrollView();
				break;
			case HousingManager.MODE.SKIN:
				InitSkinScrollView();
				break;
			default:
				break;
		}

		// RefreshWindow already calls SetInvenReposition through RefreshGrids. The second call
		// stops the first coroutine, so only one restore runs.
		RefreshWindow();
		SetInvenReposition();		
		SettingArrowButtons(m_ViewEquipPos);
	}

	/// <summary>
	/// In skin mode the arrows are hidden and the camera does not move. In icon mode the selected
	/// item's equip position overrides the argument unless that item is a skin.
	/// </summary>
	private void SettingArrowButtons(ItemManager.EquipPosition equipPos = ItemManager.EquipPosition.Housing)
	{
		if (MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.SKIN)
		{
			m_goArrowLeft.SetActive(false);
			m_goArrowRight.SetActive(false);
			return;
		}

		if (MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.ICON)
		{
			m_goArrowLeft.SetActive(true);
			m_goArrowRight.SetActive(true);

			if (MonoSingleton<HousingManager>.Instance.SelectedItem != null)
			{
				ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<HousingManager>.Instance.SelectedItem.Id);
				if (itemInfo != null)
				{
					if (itemInfo.EquipPosition != ItemManager.EquipPosition.Skin)
					{
						equipPos = itemInfo.EquipPosition;
					}
				}
			}
			
			LobbyCameraMove(equipPos);
		}
	}
	
	/// <summary>
	/// The button animation plays only when opening. Closing just deactivates the menu list, and
	/// the stored inverse feeds the next OnClickToggle.
	/// </summary>
	public void SetToggleAniFoward(bool bFlag)
	{
		m_SortMenuList.gameObject.SetActive(bFlag);

		if (bFlag)
		{
			UIPlayAnimation uIPlayAnimation = m_ButtonSort.GetComponent<UIPlayAnimation>();
			uIPlayAnimation.Play(bFlag);
		}

		m_bToggleAni = !bFlag;
	}

	/// <summary>
	/// Closes the item card first so it does not overlap the preview. The window root is hidden
	/// while previewing, leaving only the preview buttons, which are reached through UIManager's
	/// HousingWindow reference.
	/// </summary>
	private void SetPreviewMode(bool bFlag)
	{
		if (MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
		}

		MonoSingleton<HousingManager>.Instance.IsPreviewMode = bFlag;
		MonoSingleton<UIManager>.Instance.HousingWindow.gameObject.transform.Find("Root").gameObject.SetActive(!bFlag);
		MonoSingleton<UIManager>.Instance.HousingWindow.SetPreviewButtonActive(bFlag);
	}

	public void SetBlockWindow(bool bFlag)
	{
		if (null != m_sprBlock)
		{
			m_sprBlock.gameObject.SetActive(bFlag);
		}
	}

	/// <summary>
	/// Shows the scroll view, tab highlight and icon count that match the current mode and hides
	/// the others, then updates the grids.
	/// </summary>
	public void RefreshWindow()
	{
		m_lblSortName.text = MonoSingleton<UIManager>.Instance.GetStringHousingPositionName(MonoSingleton<HousingManager>.Instance.SelectedSortType);
		SetNew();
		SetToggleAniFoward(false);

		m_IconScrollView.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.ICON ? true : false);
		m_SkinScrollView.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.SKIN ? true : false);

		m_sprIconSelect.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.ICON ? true : false);
		m_sprSkinSelect.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.SKIN ? true : false);

		m_lblIconCount.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.Mode == HousingManager.MODE.ICON ? true : false);

		RefreshGrids();
	}

	/// <summary>
	/// Saves the active tab's scroll bar value into HousingManager's per-mode array, indexed the
	/// same way as m_sprNew.
	/// </summary>
	public void SetScrollValue()
	{
		switch (MonoSingleton<HousingManager>.Instance.Mode)
		{
			case HousingManager.MODE.ICON:
				MonoSingleton<HousingManager>.Instance.CurrentInvenScrollValue[(int)HousingManager.MODE.ICON] = m_IconScrollView.verticalScrollBar.value;
				break;
			case HousingManager.MODE.SKIN:
				MonoSingleton<HousingManager>.Instance.CurrentInvenScrollValue[(int)HousingManager.MODE.SKIN] = m_SkinScrollView.verticalScrollBar.value;
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Unity cannot start a coroutine on an inactive object, hence the activeSelf check.
	/// StopAllCoroutines cancels any pending restore, and it also stops every other coroutine on
	/// this component.
	/// </summary>
	public void SetInvenReposition()
    {
		if (gameObject.activeSelf)
        {
			StopAllCoroutines();
			StartCoroutine(SetScrollPosition());
        }
	}

	/// <summary>
	/// Waits one frame, so a list rebuilt earlier in the same frame is in place before the saved
	/// value is applied. Only the scroll view of the current mode is updated.
	/// </summary>
	private IEnumerator SetScrollPosition()
	{
		yield return null;

		float value = MonoSingleton<HousingManager>.Instance.CurrentInvenScrollValue[(int)MonoSingleton<HousingManager>.Instance.Mode];

		switch (MonoSingleton<HousingManager>.Instance.Mode)
		{
			case HousingManager.MODE.ICON:
				m_IconScrollView.verticalScrollBar.value = value;
				m_IconScrollView.UpdateCurrentPosition();
				break;
			case HousingManager.MODE.SKIN:
				m_SkinScrollView.verticalScrollBar.value = value;
				m_SkinScrollView.UpdateCurrentPosition();
				break;
		}
	}
}
