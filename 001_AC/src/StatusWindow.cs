/*
 * Drives the character and item management screen: one Mode value, held by the InventoryManager,
 * decides which child panel is visible, and ChangeMode is the single place that switches it and
 * prepares that panel's main object and materials. Click handlers check
 * InventoryManager.IsPossible, then either change mode or send a request through NetworkManager or
 * ItemManager, often behind a Yes/No popup that names the request method by string. The public
 * Response methods then reset selections, refresh grids and reposition the inventory. ChangeInven
 * switches the inventory tab and its sort toggles. Open and Close hide and restore the lobby and
 * its side windows. Init must run first, because every child panel reference is found there by
 * hierarchy path.
 */
using System.Collections;

public class StatusWindow : TeamManageWindow
{
    private const string LogTag = "StatusWindow : {0}";

    /// <summary>
    /// Static event raised at the end of ResponseCharacterReinforce, but only on the path that does
    /// not hit the maximum enhancement level. It is static, so it outlives any one window;
    /// OnDestroy sets it back to null.
    /// </summary>
    public static StatusWindow.StatusWindowEvent OnResponseCharacterReinforce;

    private UnityEngine.GameObject m_ButtonSort;

    private UnityEngine.Animation m_AniToggle;

    private TeamStatusWindow m_TeamStatusWindow;

    private PopupStoryWindow m_PopupStoryWindow;

    private StatusDetailWindow m_StatusDetailWindow;

    private CompareCharacterWindow m_CompareCharacterWindow;

    private ReinforcementWindow m_ReinforcementWindow;

    private ItemReinforceWindow m_ItemReinforceWindow;

    private CompoundWindow m_CompoundWindow;

    private EvolutionWindow m_EvolutionWindow;

    private StatusResultWindow m_StatusResultWindow;

    private DisassembleWindow m_DisassembleWindow;

    private SoulStoneWindow m_SoulStoneWindow;

    private SoulStonePassiveWindow m_SoulStonePassiveWindow;

    private ItemCubeWindow m_ItemCubeWindow;

    private CompareItemWindow m_CompareItemWindow;

    private InventoryWindow m_InventoryWindow;

    private EvoStoneWindow m_EvoStoneWindow;

    private PopupLeaderChangeWindow m_PopupLeaderChangeWindow;

    private EvolutionMutantWindow m_EvolutionMutantWindow;

    private SoulStoneInvenWindow m_SoulStoneInvenWindow;

    /// <summary>
    /// Static event raised by ResponseItemEquip after the grids refresh. Like
    /// OnResponseCharacterReinforce, it is set to null in OnDestroy.
    /// </summary>
    public static StatusWindow.StatusWindowEvent OnEquip;

    /// <summary>
    /// Input blocker under Root2/Block. While it is active, OnClickBack returns at once, so back
    /// navigation cannot run in the middle of an operation.
    /// </summary>
    public UnityEngine.GameObject Block;

    /// <summary>
    /// Sort buttons, indexed by position. LoadSort fills index 6 with the main sort button, 3 with
    /// attribute, 4 with grade, 1 with level and 2 with reinforcement. Indices 0 and 5 stay null,
    /// so any new index must be filled in LoadSort before SetSortArrow or ToogleButtonActive touch
    /// it.
    /// </summary>
    private ToggleButton[] m_ToggleButton = new ToggleButton[7];

    /// <summary>
    /// Button that adds a team slot. InitInventory hides it while the lobby is in visit mode.
    /// </summary>
    private UnityEngine.GameObject m_ButtonTeamSlotAdd;

    /// <summary>
    /// Called once from Close, on the final close path only (mode already Default). Stepping back
    /// from a sub-mode does not call it.
    /// </summary>
    public StatusWindow.OnClose CallbackClose;

    /// <summary>
    /// Screen states. The InventoryManager stores the current value, and ChangeMode, OnClickBack,
    /// SelectCharacter and SelectItem all branch on it. Transcendence has no case in ChangeMode, so
    /// switching to it only updates the stored mode and leaves the panels as they were.
    /// </summary>
    public enum Mode
    {
        Default,
        DetailInfo,
        JoinTeam,
        PopupStory,
        CompareCharacter,
        CompareItem,
        Reinforcement,
        ItemReinforcement,
        Compound,
        Evolution,
        EvolutionMutant,
        Transcendence,
        Disassemble,
        SoulStone,
        SoulStoneMake,
        EvolutionStone,
        Cube
    }

    public delegate void StatusWindowEvent();

    public delegate void OnClose();

    public CompareItemWindow CompareItemWindow
    {
        get
        {
            return this.m_CompareItemWindow;
        }
    }

    public StatusDetailWindow StatusDetailWindow
    {
        get
        {
            return this.m_StatusDetailWindow;
        }
    }

    public InventoryWindow InventoryWindows
    {
        get
        {
            return this.m_InventoryWindow;
        }
    }

    /// <summary>
    /// Reaches the manager through the inventory window, so it can only be used after Init has
    /// assigned m_InventoryWindow. Nearly every method here reads mode, type and selection from it.
    /// </summary>
    public InventoryManager InventoryManager
    {
        get
        {
            return this.m_InventoryWindow.InventoryManager;
        }
    }

    public EvoStoneWindow EvoStoneWindow
    {
        get
        {
            return this.m_EvoStoneWindow;
        }
    }

    /// <summary>
    /// Called from SelectTeamSlot in JoinTeam mode. Champs go to the champ position and ignore
    /// iSlot; any other main type is placed into the given minimon slot. It does nothing when
    /// nothing is selected or the actor info lookup fails.
    /// </summary>
    private void RequestTeamJoin(int iSlot)
    {
        if (this.InventoryManager.SelectedObject == null)
        {
            return;
        }
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
        if (actorInfo == null)
        {
            return;
        }
        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            this.RequestEquipChamp();
        }
        else
        {
            this.RequestEquipMinimon(iSlot);
        }
    }

    private void RequestEquipChamp()
    {
        // IsPossible gates the join with slot 0. If it allows it, the team manager builds the
        // changed deck and the deck is sent for the account's Guid.
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.Join, this.InventoryManager.SelectedObject, true, 0u, true))
        {
            AC.S_DECK deck = MonoSingleton<ActorManager>.Instance.TeamManager.EquipeChamp(this.InventoryManager.SelectedObject.Serial);
            MonoSingleton<NetworkManager>.Instance.RequestDeckChange((uint)MonoSingleton<AccountManager>.Instance.Guid, deck);
        }
    }

    /// <summary>
    /// Same flow as RequestEquipChamp, but the slot index is passed to both the IsPossible check
    /// and EquipMinimon, so the check is made against the target slot.
    /// </summary>
    public void RequestEquipMinimon(int iSlot)
    {
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.Join, this.InventoryManager.SelectedObject, true, (uint)iSlot, true))
        {
            AC.S_DECK deck = MonoSingleton<ActorManager>.Instance.TeamManager.EquipMinimon(this.InventoryManager.SelectedObject.Serial, iSlot);
            MonoSingleton<NetworkManager>.Instance.RequestDeckChange((uint)MonoSingleton<AccountManager>.Instance.Guid, deck);
        }
    }

    /// <summary>
    /// Unequips by equipping serial 0 into the slot. No IsPossible check is made, and the resulting
    /// deck is sent at once.
    /// </summary>
    private void RequestUnEquipMinimon(int iSlot)
    {
        AC.S_DECK deck = MonoSingleton<ActorManager>.Instance.TeamManager.EquipMinimon(0uL, iSlot);
        MonoSingleton<NetworkManager>.Instance.RequestDeckChange((uint)MonoSingleton<AccountManager>.Instance.Guid, deck);
    }

    /// <summary>
    /// Runs after a deck change. It reads the actor of the still-selected object and returns early
    /// if that actor is unknown. Otherwise it falls back to Default mode, refreshes the grids and
    /// repositions the inventory.
    /// </summary>
    public void ResponseEquipCharacter()
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
        if (actorInfo == null)
        {
            return;
        }
        this.ChangeMode(StatusWindow.Mode.Default);
        this.InventoryManager.RefreshGrids(true);
        InventoryWindows.SetInvenReposition();
    }

    /// <summary>
    /// Applies a new delegate champ. The account thumbnail is updated, an OK popup is shown, the
    /// leader change popup is closed if open, and an open detail window is passed the serial. An
    /// unknown iID stops everything, popup included.
    /// </summary>
    public void ResponseDelegateChamp(uint iID, ulong serial)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(iID);
        if (actorInfo == null)
        {
            return;
        }
        MonoSingleton<UIManager>.Instance.AccountWindow.SetMyThumb(actorInfo);
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ChangeDelegateChamp, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
        if (this.m_PopupLeaderChangeWindow.IsOpen())
        {
            this.m_PopupLeaderChangeWindow.Close();
        }
        if (this.m_StatusDetailWindow.IsOpen())
        {
            this.m_StatusDetailWindow.ResponseDelegateChamp(serial);
        }
    }

    /// <summary>
    /// Sends the sale of the selected character. It is private and reached only by name:
    /// OnClickSell passes the string "RequestCharacterSell" to its confirmation popup, so renaming
    /// this method breaks the Yes button.
    /// </summary>
    private void RequestCharacterSell()
    {
        MonoSingleton<NetworkManager>.Instance.RequestSellCharacter(this.InventoryManager.SelectedObject.Serial);
    }

    public void ResponseCharacterSell()
    {
        this.ChangeMode(StatusWindow.Mode.Default);
        this.m_InventoryWindow.SetInvenReposition();
    }

    /// <summary>
    /// Handles a reinforce result. The returned character becomes the selection, the result or
    /// failure popup is shown, and the reinforcement panel and inventory are then reset around the
    /// updated main.
    /// </summary>
    public void ResponseCharacterReinforce(bool bSuccess, CharacterInfoWrapper character)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
        if (actorInfo == null)
        {
            return;
        }
        this.InventoryManager.SelectedObject = character;
        if (bSuccess)
        {
            // Builds a before-snapshot for the result window from a default info with the same
            // serial, id and level, and enhancement level one lower. For example, a character now
            // at ELv 4 is compared with a copy at ELv 3.
            CharacterInfoWrapper defaultCharacterInfo = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(0uL, 10001u);
            defaultCharacterInfo.Serial = character.Serial;
            defaultCharacterInfo.Id = character.Id;
            defaultCharacterInfo.Lv = character.Lv;
            defaultCharacterInfo.ELv = character.ELv - 1u;
            this.m_StatusResultWindow.Open();
            this.m_StatusResultWindow.SetResult(character, defaultCharacterInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SuccessReinforcement, Constants.Language.Count), true);
            // ELv is cast to long to compare with MaxReinforceLevel. At the maximum, the extra
            // popup is shown and the method returns here. That skips the rewind animation, sub
            // removal, panel reset, grid refresh and the OnResponseCharacterReinforce event.
            if ((long)character.ELv == actorInfo.MaxReinforceLevel)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reinforcement_MAX, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                return;
            }
        }
        else
        {
            // On failure, the localized template receives character.EBonus as argument {0}. This
            // path does not open the result window.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FailReinforcement, Constants.Language.Count), character.EBonus), PopupWindow.PopupType.OK, null, null, null, null, "minimon_img0_enhancement", string.Empty);
        }
        // Runs after success below maximum and after failure. It rewinds the active mode's
        // animation, clears its sub slot, then reloads the main and grids. The inventory block
        // panel is turned off here.
        this.SetRewardAnimation();
        this.SetRemoveSubCharacter();
        this.m_ReinforcementWindow.SetMain(this.InventoryManager.SelectedObject);
        this.m_InventoryWindow.SetBlockPanelActive(false);
        this.m_InventoryWindow.InitScrollView();
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
        if (StatusWindow.OnResponseCharacterReinforce != null)
        {
            StatusWindow.OnResponseCharacterReinforce();
        }
    }

    /// <summary>
    /// Equips the selected item on the selected character. It is reached by name from the popups in
    /// OnClickToolEquip, so both SelectedObject and SelectedItemObject must still be set when Yes
    /// is pressed.
    /// </summary>
    private void RequestItemEquip()
    {
        MonoSingleton<NetworkManager>.Instance.RequestEquipItem(this.InventoryManager.SelectedObject.Serial, this.InventoryManager.SelectedItemObject.Serial);
    }

    /// <summary>
    /// Clears the item selection before refreshing the compare panel, so the panel redraws with no
    /// item chosen. OnEquip is raised last.
    /// </summary>
    public void ResponseItemEquip()
    {
        this.InventoryManager.SelectedItemObject = null;
        this.m_CompareItemWindow.RemoveSelectedSlot(false, false);
        this.m_CompareItemWindow.RefreshWindow();
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
        if (StatusWindow.OnEquip != null)
        {
            StatusWindow.OnEquip();
        }
    }

    /// <summary>
    /// Looks up the new character by serial and stops if its info or actor is missing. The mode
    /// returns to Default first; the result window then compares the new character with the
    /// still-selected source. The top window's user info is refreshed at the end.
    /// </summary>
    public void ResponseCharacterCompound(ulong serial)
    {
        CharacterInfoWrapper characterInfo = MonoSingleton<ActorManager>.Instance.GetCharacterInfo(serial);
        if (characterInfo == null)
        {
            return;
        }
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterInfo.Id);
        if (actorInfo == null)
        {
            return;
        }
        this.ChangeMode(StatusWindow.Mode.Default);
        this.m_StatusResultWindow.Open();
        this.m_StatusResultWindow.SetResult(characterInfo, this.InventoryManager.SelectedObject, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SuccessSynthesis, Constants.Language.Count), false);
        this.m_InventoryWindow.InitScrollView();
        this.InventoryManager.RefreshGrids(false);
        this.m_InventoryWindow.SetInvenReposition();
        MonoSingleton<UIManager>.Instance.TopWindow.RefreshUserInfo();
    }

    /// <summary>
    /// After evolution, the result window compares the evolved character with SelectedObject, and a
    /// default collection book entry for the new id is added. Both steps are skipped if the serial
    /// or actor lookup fails.
    /// </summary>
    public void ResponseCharacterEvolution(ulong serial)
    {
        CharacterInfoWrapper characterInfo = MonoSingleton<ActorManager>.Instance.GetCharacterInfo(serial);
        if (characterInfo == null)
        {
            return;
        }
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterInfo.Id);
        if (actorInfo == null)
        {
            return;
        }
        this.EvolutionComplete(characterInfo);
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK defaultBookObject = MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject((uint)characterInfo.Id, false);
        MonoSingleton<CollectionManager>.Instance.AddMyCollection(defaultBookObject);
    }

    public void ResponseCharacterDisassemble(CharacterInfoWrapper char_1, CharacterInfoWrapper char_2)
    {
        // The popup and panel refresh run only when the disassemble panel is open. The two
        // collection entries below are added either way.
        if (this.m_DisassembleWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_SuccessDisassemble, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
            this.m_DisassembleWindow.SetResult(char_1, char_2);
            this.InventoryManager.CalculateMaterial();
            this.m_InventoryWindow.InitScrollView();
            this.InventoryManager.RefreshGrids(false);
            this.m_InventoryWindow.SetInvenReposition();
        }
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK defaultBookObject = MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject((uint)char_1.Id, false);
        MonoSingleton<CollectionManager>.Instance.AddMyCollection(defaultBookObject);
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK defaultBookObject2 = MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject((uint)char_2.Id, false);
        MonoSingleton<CollectionManager>.Instance.AddMyCollection(defaultBookObject2);
    }

    /// <summary>
    /// Reached by name from OnClickToolSell's popup. It sells the one selected item through
    /// ItemManager.
    /// </summary>
    private void RequestItemSell()
    {
        MonoSingleton<ItemManager>.Instance.RequestItemSell(this.InventoryManager.SelectedItemObject.Serial);
    }

    /// <summary>
    /// Reached by name from the second popup in ReconfirmSellByGrade. It passes the selected item's
    /// serial to the sell-by-grade request.
    /// </summary>
    private void RequestItemSellByGrade()
    {
        MonoSingleton<ItemManager>.Instance.RequestItemSellByGrade(this.InventoryManager.SelectedItemObject.Serial);
    }

    /// <summary>
    /// Unlike ResponseItemEquip, this does not clear SelectedItemObject. Only the compare panel's
    /// selected slot is removed before the redraw.
    /// </summary>
    public void ResponseSellItem()
    {
        this.m_CompareItemWindow.RemoveSelectedSlot(false, false);
        this.m_CompareItemWindow.RefreshWindow();
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
    }

    /// <summary>
    /// A null item is ignored. Otherwise the item becomes the selection, plays the success or
    /// failure animation, and is shown again as main with its bonus rate. The sub slot is emptied
    /// so a new material must be chosen. Analytics get the item info.
    /// </summary>
    public void ResponseItemReinforce(bool bResult, AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
    {
        if (itemObj == null)
        {
            return;
        }
        this.InventoryManager.SelectedItemObject = itemObj;
        if (bResult)
        {
            this.m_ItemReinforceWindow.OnPlayAnimation("Ani_Success");
        }
        else
        {
            this.m_ItemReinforceWindow.OnPlayAnimation("Ani_Failed");
        }
        this.m_ItemReinforceWindow.SetMainItem(itemObj);
        this.m_ItemReinforceWindow.SetItemBonusReinforceRate(itemObj.EBonus);
        this.m_ItemReinforceWindow.removeSub();
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
        MonoSingleton<AnalyticsManager>.Instance.EquipmentEvent(MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id));
    }

    /// <summary>
    /// Recomputes soul stone materials and clears the stone selection before the make panel shows
    /// the created stone, so the grids no longer mark the old choice.
    /// </summary>
    public void ResponseSoulStoneMake(AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE soulstone)
    {
        this.InventoryManager.CalculateSoulStoneMaterial();
        this.InventoryManager.SelectedSoulStoneObject = null;
        this.m_SoulStoneWindow.SetResult(soulstone);
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
        MonoSingleton<AnalyticsManager>.Instance.EquipmentEvent(MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(soulstone.Id));
    }

    /// <summary>
    /// Equip and sell of soul stones share this reset: the selection is cleared, the panel's
    /// highlight is removed, and the panel and grids are redrawn.
    /// </summary>
    public void ResponseSoulStoneEquip()
    {
        this.InventoryManager.SelectedSoulStoneObject = null;
        this.m_SoulStoneInvenWindow.RemoveSelected();
        this.m_SoulStoneInvenWindow.RefreshWindow();
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
    }

    public void ResponseSellSoulStone()
    {
        this.InventoryManager.SelectedSoulStoneObject = null;
        this.m_SoulStoneInvenWindow.RemoveSelected();
        this.m_SoulStoneInvenWindow.RefreshWindow();
        this.InventoryManager.RefreshGrids(true);
        this.m_InventoryWindow.SetInvenReposition();
    }

    /// <summary>
    /// Only clears the stone selection and redraws the compare item panel. The grids are not
    /// refreshed here.
    /// </summary>
    public void ResponseSoulStoneUpgrade()
    {
        this.InventoryManager.SelectedSoulStoneObject = null;
        this.m_CompareItemWindow.RefreshWindow();
    }

    public void RequestExpandInventory()
    {
    }

    /// <summary>
    /// A serial of 0 means no new item came back. The cube panel is emptied, play is blocked and
    /// its animation rewinds. Any other serial is passed to the panel and the grids refresh.
    /// </summary>
    public void ResponseCubePlay(ulong newItemSerial = 0uL)
    {
        if (newItemSerial == 0uL)
        {
            this.m_ItemCubeWindow.removeMain();
            this.m_ItemCubeWindow.removeSub();
            this.m_ItemCubeWindow.SetPlayBlock(true);
            this.m_ItemCubeWindow.SetRewindAnimation();
        }
        else
        {
            this.m_ItemCubeWindow.ResponseCubePlay(newItemSerial);
            this.InventoryManager.RefreshGrids(true);
        }
    }

    /// <summary>
    /// Steps back one level from the current mode. In Default it closes the whole window, and Close
    /// in turn calls back here while the mode is not Default. Each call therefore moves up one
    /// step, and the real close happens only from Default.
    /// </summary>
    public void OnClickBack()
    {
        if (this.Block.activeSelf)
        {
            return;
        }
        // Clears the block state in all four managers before navigating, so pending blocks do not
        // stay set on the screen being left.
        MonoSingleton<ActorManager>.Instance.ClearBlock();
        MonoSingleton<ItemManager>.Instance.ClearBlock();
        MonoSingleton<SoulStoneManager>.Instance.ClearBlock();
        MonoSingleton<EvoStoneManager>.Instance.ClearBlock();
        StatusWindow.Mode mode = this.InventoryManager.Mode;
        switch (mode)
        {
            case StatusWindow.Mode.Default:
                this.Close();
                break;
            // Leaving item comparison also clears the item new-marks, then goes to character
            // detail like the modes below.
            case StatusWindow.Mode.CompareItem:
                MonoSingleton<ItemManager>.Instance.ClearNew();
                this.ChangeCharacterDetail();
                break;
            // All these character operation modes return to detail view. If nothing is selected,
            // ChangeCharacterDetail falls back to Default.
            case StatusWindow.Mode.JoinTeam:
            case StatusWindow.Mode.CompareCharacter:
            case StatusWindow.Mode.Reinforcement:
            case StatusWindow.Mode.Compound:
            case StatusWindow.Mode.Evolution:
            case StatusWindow.Mode.Disassemble:
            case StatusWindow.Mode.SoulStone:
            case StatusWindow.Mode.EvolutionStone:
                this.ChangeCharacterDetail();
                break;
            // Making a soul stone steps back to the soul stone list, not to character detail.
            case StatusWindow.Mode.SoulStoneMake:
                this.ChangeMode(StatusWindow.Mode.SoulStone);
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Souls, false);
                break;
            // Item reinforcement and cube step back to item comparison with the plain item
            // inventory.
            case StatusWindow.Mode.ItemReinforcement:
            case StatusWindow.Mode.Cube:
                this.ChangeMode(StatusWindow.Mode.CompareItem);
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items, false);
                break;
            // Covers DetailInfo, PopupStory, EvolutionMutant and Transcendence: back to Default
            // with the team panel and grids refreshed.
            default:
                this.ChangeMode(StatusWindow.Mode.Default);
                this.m_TeamStatusWindow.RefreshWindow();
                this.InventoryManager.RefreshGrids(false);
                break;
        }
    }

    /// <summary>
    /// Always switches to the champ inventory first. It then shows detail if a character is still
    /// selected, or Default if not.
    /// </summary>
    private void ChangeCharacterDetail()
    {
        this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ, false);
        if (this.InventoryManager.SelectedObject != null)
        {
            this.ChangeMode(StatusWindow.Mode.DetailInfo);
            this.InventoryManager.RefreshGrids(false);
            this.m_StatusDetailWindow.SetInfo(this.InventoryManager.SelectedObject, false);
        }
        else
        {
            this.ChangeMode(StatusWindow.Mode.Default);
            this.InventoryManager.RefreshGrids(false);
        }
    }

    /// <summary>
    /// ToggleAnimation holds the next state to apply, so repeated clicks open and close the sort
    /// list in turn.
    /// </summary>
    public void OnClickSortList()
    {
        this.SetToggleAniFoward(this.InventoryManager.ToggleAnimation);
    }

    /// <summary>
    /// The four sort handlers differ only by sort type. Each sorts with false as the second
    /// argument, updates the sort label and arrows (which also closes the list), then refreshes the
    /// grids.
    /// </summary>
    public void OnClickSortListGrade()
    {
        this.InventoryManager.Sort(Constants.SortType.Grade, false);
        this.SetToggleButton(Constants.SortType.Grade);
        this.InventoryManager.RefreshGrids(true);
    }

    public void OnClickSortListLevel()
    {
        this.InventoryManager.Sort(Constants.SortType.Level, false);
        this.SetToggleButton(Constants.SortType.Level);
        this.InventoryManager.RefreshGrids(true);
    }

    public void OnClickSortListReinforce()
    {
        this.InventoryManager.Sort(Constants.SortType.Reinforcement, false);
        this.SetToggleButton(Constants.SortType.Reinforcement);
        this.InventoryManager.RefreshGrids(true);
    }

    public void OnClickSortListAttribute()
    {
        this.InventoryManager.Sort(Constants.SortType.Attribute, false);
        this.SetToggleButton(Constants.SortType.Attribute);
        this.InventoryManager.RefreshGrids(true);
    }

    public void OnClickJoinTeam()
    {
        this.ChangeMode(StatusWindow.Mode.JoinTeam);
    }

    public void OnClickCompareCharacter()
    {
        this.ChangeMode(StatusWindow.Mode.CompareCharacter);
    }

    /// <summary>
    /// The mode is set before the inventory type changes. If no item is selected, the compare
    /// panel's slot is cleared so it shows nothing stale.
    /// </summary>
    public void OnClickCompareItem()
    {
        this.ChangeMode(StatusWindow.Mode.CompareItem);
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Items)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items, false);
        }
        if (this.InventoryManager.SelectedItemObject == null)
        {
            this.m_CompareItemWindow.RemoveSelectedSlot(false, false);
        }
    }

    /// <summary>
    /// Chooses between the champ material list and the plain champ list from the current mode. The
    /// inventory is only changed when the type differs, because ChangeInven always saves scroll and
    /// refreshes grids.
    /// </summary>
    public void OnClickChampTab()
    {
        StatusWindow.Mode mode = this.InventoryManager.Mode;
        switch (mode)
        {
            case StatusWindow.Mode.Reinforcement:
            case StatusWindow.Mode.Compound:
            case StatusWindow.Mode.Evolution:
            case StatusWindow.Mode.Disassemble:
            case StatusWindow.Mode.SoulStoneMake:
                // Reinforcement, Compound, Evolution, Disassemble and SoulStoneMake pick
                // materials, so the tab opens the material variant.
                if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Champ_Material)
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ_Material, false);
                }
                break;
            default:
                if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Champ)
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ, false);
                }
                break;
        }
        // Opening the champ tab clears every champ new-mark, whatever the mode.
        MonoSingleton<ActorManager>.Instance.RemoveAllChampNew();
    }

    /// <summary>
    /// Mirror of OnClickChampTab for minimons, using the Minim and Minim_Material inventory types
    /// and clearing minimon new-marks.
    /// </summary>
    public void OnClickMinimonTab()
    {
        StatusWindow.Mode mode = this.InventoryManager.Mode;
        switch (mode)
        {
            case StatusWindow.Mode.Reinforcement:
            case StatusWindow.Mode.Compound:
            case StatusWindow.Mode.Evolution:
            case StatusWindow.Mode.Disassemble:
            case StatusWindow.Mode.SoulStoneMake:
                if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Minim_Material)
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Minim_Material, false);
                }
                break;
            default:
                if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Minim)
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Minim, false);
                }
                break;
        }
        MonoSingleton<ActorManager>.Instance.RemoveAllMinimNew();
    }

    /// <summary>
    /// Always forces CompareItem mode, even from Cube or ItemReinforcement, then clears item
    /// new-marks.
    /// </summary>
    public void OnClickItemTab()
    {
        this.ChangeMode(StatusWindow.Mode.CompareItem);
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Items)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items, false);
        }
        MonoSingleton<ItemManager>.Instance.ClearNew();
    }

    /// <summary>
    /// Forces SoulStone mode and the soul stone inventory, then clears soul stone new-marks.
    /// </summary>
    public void OnClickSoulStoneTab()
    {
        this.ChangeMode(StatusWindow.Mode.SoulStone);
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Souls)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Souls, false);
        }
        MonoSingleton<SoulStoneManager>.Instance.ClearNew();
    }

    /// <summary>
    /// These two tabs only change the inventory type. The current mode stays as it is.
    /// </summary>
    public void OnClickEvolutionTab()
    {
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Evolution_Material)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Evolution_Material, false);
        }
    }

    public void OnClickComposeTab()
    {
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Compose_Material)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Compose_Material, false);
        }
    }

    /// <summary>
    /// Saves the scroll position of the current type first, then enters item reinforcement.
    /// Materials are computed for the selected item before the panel shows it as main. The material
    /// item list is opened last.
    /// </summary>
    public void OnClickItemReinforce()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
        this.ChangeMode(StatusWindow.Mode.ItemReinforcement);
        this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedItemObject);
        this.m_ItemReinforceWindow.SetMainItem(this.InventoryManager.SelectedItemObject);
        this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items_Material, false);
    }

    /// <summary>
    /// Only champs open the leader change popup. For other main types the click does nothing.
    /// </summary>
    public void OnClickDelegateCharacter()
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
        if (actorInfo == null)
        {
            return;
        }
        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            this.m_PopupLeaderChangeWindow.Open();
        }
    }

    /// <summary>
    /// Saves scroll, then asks IsPossible for Sell. If allowed, a Yes/No popup shows the name in
    /// color markup and the sale price. Yes calls RequestCharacterSell by name.
    /// </summary>
    public void OnClickSell()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.Sell, this.InventoryManager.SelectedObject, true, 0u, true))
        {
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
            string arg = string.Format("[fb9a00]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name, Constants.Language.Count));
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SaleMinimon, Constants.Language.Count), new object[]
            {
                arg,
                actorInfo.SalePrice
            }), PopupWindow.PopupType.YesNo, base.gameObject, "RequestCharacterSell", null, null, "minimon_img0_sell", string.Empty);
        }
    }

    /// <summary>
    /// In SoulStone mode, equipping is passed to the compare panel's soul stone handler and nothing
    /// else runs.
    /// </summary>
    public void OnClickToolEquip()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (this.InventoryManager.Mode == StatusWindow.Mode.SoulStone)
        {
            this.m_CompareItemWindow.OnClickEquipSoulStone();
            return;
        }
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.ItemEquip, this.InventoryManager.SelectedItemObject, true))
        {
            ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(this.InventoryManager.SelectedItemObject.Id);
            if (itemInfo == null)
            {
                return;
            }
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
            if (actorInfo == null)
            {
                return;
            }
            // An attack, defense or hybrid character needs the matching equippable flag on the
            // item. A mismatch shows an OK popup listing the allowed types and stops. Other
            // categories pass this check.
            if ((actorInfo.Category == Constants.ActorCategory.Attack && !itemInfo.AttackTypeEquippable) || (actorInfo.Category == Constants.ActorCategory.Defense && !itemInfo.DefenseTypeEquippable) || (actorInfo.Category == Constants.ActorCategory.Hybrid && !itemInfo.HybridTypeEquippable))
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NotMatch_HeroItem, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetEquippableString(itemInfo)), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                return;
            }
            // Both branches confirm with a Yes/No popup that calls RequestItemEquip. If the item
            // is already equipped, a different message template is used.
            if (MonoSingleton<ItemManager>.Instance.IsEquipItem(this.InventoryManager.SelectedItemObject.Serial))
            {
                string itemName = string.Format("[9cdd00]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count));
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_EquipPrevChange, Constants.Language.Count), new object[]
                {
                    itemName
                }), PopupWindow.PopupType.YesNo, base.gameObject, "RequestItemEquip", null, null, "Popup_Prepare", string.Empty);
            }
            else
            {
                string itemName2 = string.Format("[9cdd00]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count));
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_EquipItem, Constants.Language.Count), new object[]
                {
                    itemName2
                }), PopupWindow.PopupType.YesNo, base.gameObject, "RequestItemEquip", null, null, "Popup_Prepare", string.Empty);
            }
        }
    }

    /// <summary>
    /// In SoulStone mode, selling is passed to the compare panel's soul stone handler.
    /// </summary>
    public void OnClickToolSell()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (this.InventoryManager.Mode == StatusWindow.Mode.SoulStone)
        {
            this.m_CompareItemWindow.OnClickSellSoulStone();
            return;
        }
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.ItemSell, this.InventoryManager.SelectedItemObject, true))
        {
            ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(this.InventoryManager.SelectedItemObject.Id);
            if (itemInfo == null)
            {
                return;
            }
            string text = MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count);
            // Epic or Legendary items, and any item with enhancement level above 0, get a plain
            // Yes/No sale popup. Other items get a YesNoOption popup with the extra choice wired
            // to ReconfirmSellByGrade.
            if (itemInfo.Grade == ItemManager.Grade.Epic || itemInfo.Grade == ItemManager.Grade.Legendary || this.InventoryManager.SelectedItemObject.ELv > 0u)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SaleMinimon, Constants.Language.Count), new object[]
                {
                    string.Format("[fb9a00]{0}[-]", text),
                    itemInfo.SalePrice
                }), PopupWindow.PopupType.YesNo, base.gameObject, "RequestItemSell", null, null, "minimon_img0_sell", string.Empty);
            }
            else
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SellItem_Grade, Constants.Language.Count), new object[]
                {
                    string.Format("[9cdd00]{0}[-]", text),
                    itemInfo.SalePrice
                }), PopupWindow.PopupType.YesNoOption, base.gameObject, "RequestItemSell", null, null, "minimon_img0_sell", "ReconfirmSellByGrade");
            }
        }
    }

    /// <summary>
    /// Second step of sell-by-grade. It repeats the IsPossible check and shows a popup formatted
    /// with the grade as an integer. Yes calls RequestItemSellByGrade, which sends the selected
    /// item's serial.
    /// </summary>
    public void ReconfirmSellByGrade()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.ItemSell, this.InventoryManager.SelectedItemObject, true))
        {
            ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(this.InventoryManager.SelectedItemObject.Id);
            if (itemInfo == null)
            {
                return;
            }
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Popup_ReconfirmSellByGrade, Constants.Language.Count), new object[]
            {
                (int)itemInfo.Grade
            }), PopupWindow.PopupType.YesNo, base.gameObject, "RequestItemSellByGrade", null, null, "minimon_img0_sell", string.Empty);
        }
    }

    /// <summary>
    /// Shows the under construction popup only. No mode change happens.
    /// </summary>
    public void OnClickTranscendence()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UnderConstruction, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
    }

    /// <summary>
    /// If reinforcement is possible, the mode switches, which loads the main and its materials. A
    /// tutorial in progress opens the champ material list; otherwise the minimon material list
    /// opens.
    /// </summary>
    public void OnClickReinforce()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.IsPossible(InventoryManager.Operation.Reinforce, this.InventoryManager.SelectedObject, true, 0u, true))
        {
            this.ChangeMode(StatusWindow.Mode.Reinforcement);
            if (MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
            {
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ_Material, false);
            }
            else
            {
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Minim_Material, false);
            }
        }
    }

    /// <summary>
    /// Returns to detail view and re-selects the current object through SelectCharacter, which in
    /// DetailInfo mode reloads the detail panel.
    /// </summary>
    public void OnClickReinforcementClose()
    {
        this.ChangeMode(StatusWindow.Mode.DetailInfo);
        this.SelectCharacter(this.InventoryManager.SelectedObject);
        this.InventoryManager.RefreshGrids(false);
    }

    public void OnClickItemReinforcementClose()
    {
        this.ChangeMode(StatusWindow.Mode.Default);
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// The checked entry into Compound resets the inventory position. OnClickCompoundNoCheck skips
    /// both the IsPossible check and that reset.
    /// </summary>
    public void OnClickCompound()
    {
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.Compound, this.InventoryManager.SelectedObject, true, 0u, true))
        {
            this.ChangeMode(StatusWindow.Mode.Compound);
            this.InventoryManager.RefreshGrids(false);
            InventoryWindows.ResetInvenPosition();
        }
    }

    public void OnClickCompoundNoCheck()
    {
        this.ChangeMode(StatusWindow.Mode.Compound);
        this.InventoryManager.RefreshGrids(false);
    }

    public void OnClickCompoundClose()
    {
        this.ChangeMode(StatusWindow.Mode.DetailInfo);
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// Enters evolution without the IsPossible gate. OnClickEvolution is the checked variant.
    /// </summary>
    public void OnClickEvolutionNoCheck()
    {
        this.ClickEvolution(false);
    }

    /// <summary>
    /// Shared by both evolution entries; checkPossible false skips the IsPossible call. It returns
    /// quietly if the actor info is missing.
    /// </summary>
    private void ClickEvolution(bool checkPossible)
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (!checkPossible || this.InventoryManager.IsPossible(InventoryManager.Operation.Evolution, this.InventoryManager.SelectedObject, true, 0u, true))
        {
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
            if (actorInfo == null)
            {
                return;
            }
            // A rank type of 6 or higher uses the mutant evolution panel. There the inventory
            // GameObject is deactivated directly instead of through Close, so it stays hidden
            // until something reactivates it.
            if ((int)actorInfo.RankType >= 6)
            {
                this.ChangeMode(StatusWindow.Mode.EvolutionMutant);
                this.m_InventoryWindow.gameObject.SetActive(false);
            }
            else
            {
                this.ChangeMode(StatusWindow.Mode.Evolution);
                // Opens the evolution stone list if the player holds a stone for this character
                // id, or the compose material list otherwise.
                if (MonoSingleton<EvoStoneManager>.Instance.IsHaveEvoStoneForEvolution((uint)this.InventoryManager.SelectedObject.Id))
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Evolution_Material, false);
                }
                else
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Compose_Material, false);
                }
            }
        }
    }

    public void OnClickEvolution()
    {
        this.ClickEvolution(true);
    }

    /// <summary>
    /// Leaving evolution returns to detail view and resets the inventory position.
    /// </summary>
    public void OnClickEvolutionClose()
    {
        this.ChangeMode(StatusWindow.Mode.DetailInfo);
        this.InventoryManager.RefreshGrids(false);
        InventoryWindows.ResetInvenPosition();
    }

    public void OnClickTeamJoin()
    {
        if (this.InventoryManager.SelectedObject == null)
        {
            return;
        }
        this.ChangeMode(StatusWindow.Mode.JoinTeam);
    }

    /// <summary>
    /// Finds the selected character's slot in the delegate team and empties that slot through
    /// RequestUnEquipMinimon.
    /// </summary>
    public void OnClickTeamOut()
    {
        if (this.InventoryManager.SelectedObject == null)
        {
            return;
        }
        int iSlot = MonoSingleton<ActorManager>.Instance.TeamManager.GetCharacterEquipPosition2Int(this.InventoryManager.SelectedObject.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
        this.RequestUnEquipMinimon(iSlot);
    }

    /// <summary>
    /// The mode is set before the actor lookup, so a missing actor leaves Disassemble active with
    /// the inventory type unchanged.
    /// </summary>
    public void OnClickDisassemble()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        if (this.InventoryManager.IsPossible(InventoryManager.Operation.Disassemble, this.InventoryManager.SelectedObject, true, 0u, true))
        {
            this.ChangeMode(StatusWindow.Mode.Disassemble);
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
            if (actorInfo == null)
            {
                return;
            }
            if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ_Material, false);
            }
            else
            {
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Minim_Material, false);
            }
        }
    }

    public void OnClickShowUnderConstruction()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UnderConstruction, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
    }

    /// <summary>
    /// Toggles the story popup. Opening it sets PopupStory mode, which opens the popup without
    /// closing the other panels, then fills it from the selected character's actor info when
    /// available.
    /// </summary>
    public void OnClickStory()
    {
        if (this.m_PopupStoryWindow.IsOpen())
        {
            this.m_PopupStoryWindow.Close();
        }
        else
        {
            this.ChangeMode(StatusWindow.Mode.PopupStory);
            if (this.InventoryManager.SelectedObject == null)
            {
                return;
            }
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
            if (actorInfo == null)
            {
                return;
            }
            this.m_PopupStoryWindow.SetInfo(actorInfo);
        }
    }

    /// <summary>
    /// Toggles the full screen view, passing the selected id and this window.
    /// </summary>
    public void OnClickFullScreen()
    {
        if (MonoSingleton<UIManager>.Instance.CharacterFullScreenWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.CharacterFullScreenWindow.Close();
        }
        else
        {
            MonoSingleton<UIManager>.Instance.CharacterFullScreenWindow.Open((uint)this.InventoryManager.SelectedObject.Id, this);
        }
    }

    /// <summary>
    /// Only the Champ and Minim inventory types can expand; for any other type the click does
    /// nothing.
    /// </summary>
    public void OnClickExpandInventory()
    {
        TMConstants.INVEN_TYPE currentType = this.InventoryManager.CurrentType;
        switch (currentType)
        {
            case TMConstants.INVEN_TYPE.Inven_Champ:
            case TMConstants.INVEN_TYPE.Inven_Minim:
                if (this.InventoryManager.IsPossible(InventoryManager.Operation.ExpandInventory, Constants.InventoryType.Character, true))
                {
                    // Inventory info is looked up by the current inventory count, which gives the
                    // next expansion step. If nothing is found for that count, no popup is shown.
                    InventoryInfo inventoryInfo = MonoSingleton<UIManager>.Instance.GetInventoryInfo(Constants.InventoryType.Character, MonoSingleton<AccountManager>.Instance.GetInventoryCount(Constants.InventoryType.Character));
                    if (inventoryInfo == null)
                    {
                        return;
                    }
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(this.InventoryManager.GetInventoryExpandPopupString(inventoryInfo), PopupWindow.PopupType.YesNo, base.gameObject, "RequestCharacterExpandInventory", null, null, "symbol_system", string.Empty);
                }
                break;
        }
    }

    /// <summary>
    /// Reached by name from the expand popup. It looks up the step again at confirm time and sends
    /// that step's ID.
    /// </summary>
    private void RequestCharacterExpandInventory()
    {
        InventoryInfo inventoryInfo = MonoSingleton<UIManager>.Instance.GetInventoryInfo(Constants.InventoryType.Character, MonoSingleton<AccountManager>.Instance.GetInventoryCount(Constants.InventoryType.Character));
        MonoSingleton<NetworkManager>.Instance.RequestCharacterInventoryExtend(inventoryInfo.ID);
    }

    public void OnClickSoulStone()
    {
        this.ChangeMode(StatusWindow.Mode.SoulStone);
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Souls)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Souls, false);
        }
    }

    /// <summary>
    /// Entering stone making opens the minimon material list with bMaterial true. With that flag,
    /// SetToggleChange blocks no sort buttons for the Souls type.
    /// </summary>
    public void OnClickSoulStoneMake()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        this.ChangeMode(StatusWindow.Mode.SoulStoneMake);
        this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Minim_Material, true);
    }

    /// <summary>
    /// Enters cube mode, which loads the selected item as main, then opens the item material list
    /// with bMaterial true.
    /// </summary>
    public void OnClickCube()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        this.ChangeMode(StatusWindow.Mode.Cube);
        this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items_Material, true);
    }

    /// <summary>
    /// Goes through the StatusWindow held by UIManager, not through this instance.
    /// </summary>
    public void OnClickCompareWindowClose()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.OnClickBack();
    }

    /// <summary>
    /// Only switches mode; ChangeMode shows the evolution stone panel and nothing else.
    /// </summary>
    public void OnClickEvolutionStone()
    {
        this.ChangeMode(StatusWindow.Mode.EvolutionStone);
    }

    /// <summary>
    /// Resolves every child panel by fixed path under Root or Root2. Renaming or moving one of
    /// those objects in the scene leaves its field unassigned, so GetComponent lookups fail here.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        this.Block = base.transform.Find("Root2/Block").gameObject;
        this.m_TeamStatusWindow = base.transform.Find("Root2/MainTeamWindow").GetComponent<TeamStatusWindow>();
        this.m_StatusDetailWindow = base.transform.Find("Root2/_InfoCharacterWindow").GetComponent<StatusDetailWindow>();
        this.m_CompareCharacterWindow = base.transform.Find("Root2/InfoComparisonCharWindow").GetComponent<CompareCharacterWindow>();
        this.m_CompareItemWindow = base.transform.Find("Root2/InfoComparisonItemWindow").GetComponent<CompareItemWindow>();
        this.m_ReinforcementWindow = base.transform.Find("Root2/ReinforcementWindow").GetComponent<ReinforcementWindow>();
        this.m_ItemReinforceWindow = base.transform.Find("Root2/ItemReinforcementWindow").GetComponent<ItemReinforceWindow>();
        this.m_CompoundWindow = base.transform.Find("Root2/CompoundWindow").GetComponent<CompoundWindow>();
        this.m_EvolutionWindow = base.transform.Find("Root2/EvolutionWindow").GetComponent<EvolutionWindow>();
        this.m_StatusResultWindow = base.transform.Find("Root2/StatusResultWindow").GetComponent<StatusResultWindow>();
        this.m_PopupStoryWindow = base.transform.Find("Root2/PopupStoryWindow").GetComponent<PopupStoryWindow>();
        this.m_InventoryWindow = base.transform.Find("Root/Inventory").GetComponent<InventoryWindow>();
        this.m_DisassembleWindow = base.transform.Find("Root2/DisassembleWindow").GetComponent<DisassembleWindow>();
        this.m_SoulStoneWindow = base.transform.Find("Root2/_SoulStoneWindow").GetComponent<SoulStoneWindow>();
        this.m_SoulStonePassiveWindow = base.transform.Find("Root2/SoulStonePassiveListWindow").GetComponent<SoulStonePassiveWindow>();
        this.m_ItemCubeWindow = base.transform.Find("Root2/ItemCubeWindow").GetComponent<ItemCubeWindow>();
        this.m_EvoStoneWindow = base.transform.Find("Root2/EvolStoneWindow").GetComponent<EvoStoneWindow>();
        this.m_PopupLeaderChangeWindow = base.transform.Find("Root2/PopupLeaderChangeWindow").GetComponent<PopupLeaderChangeWindow>();
        this.m_EvolutionMutantWindow = base.transform.Find("Root2/EvolutionMutantWindow").GetComponent<EvolutionMutantWindow>();
        this.m_SoulStoneInvenWindow = base.transform.Find("Root2/InfoComparisonSoulStoneWindow").GetComponent<SoulStoneInvenWindow>();
        this.m_ButtonTeamSlotAdd = base.transform.Find("Root2/MainTeamWindow/SlotTeam/TeamTemplate/BttnSlotAdd").gameObject;
    }

    /// <summary>
    /// Static event fields keep their handlers after this object is destroyed, so both are cleared
    /// here.
    /// </summary>
    private void OnDestroy()
    {
        StatusWindow.OnEquip = null;
        StatusWindow.OnResponseCharacterReinforce = null;
    }

    /// <summary>
    /// LoadSort must run before SetToggleButton, since it fills m_ButtonSort and the toggle array.
    /// ChangeInven re-applies the current type, which sets the block states and closes the sort
    /// list.
    /// </summary>
    public void InitInventory()
    {
        if (MonoSingleton<ActorManager>.Instance.Champ != null)
        {
            this.m_TeamStatusWindow.SetCharacterInfo(MonoSingleton<ActorManager>.Instance.Champ.CharacterInfo, true);
        }
        // The saved sort type from SettingManager is cast to SortType to set the label and arrows.
        this.LoadSort();
        this.SetToggleButton((Constants.SortType)MonoSingleton<SettingManager>.Instance.SortType);
        this.ChangeInven(this.InventoryManager.CurrentType, false);
        LobbySceneManager component = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        this.m_ButtonTeamSlotAdd.SetActive(!component.IsVisit);
    }

    /// <summary>
    /// Asks for the evolution stone list on every open. In visit mode, the visit name tag is hidden
    /// and user details are requested instead of running InitStatusWindow and hiding the lobby. The
    /// lobby side windows are then switched off in both cases.
    /// </summary>
    public override void Open()
    {
        base.Open();
        MonoSingleton<NetworkManager>.Instance.RequestEvolutionStoneList();
        LobbySceneManager component = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        // VisitWindow is checked for null and the lobby component for existence before IsVisit is
        // read.
        if (MonoSingleton<UIManager>.Instance.VisitWindow != null && component && component.IsVisit)
        {
            MonoSingleton<UIManager>.Instance.VisitWindow.SetActiveNameTag(false);
            MonoSingleton<NetworkManager>.Instance.RequestUserDetialList();
        }
        else
        {
            this.InitStatusWindow();
            base.StartCoroutine(this.HideLobby());
        }
        // Close turns each of the side windows listed below back on with true.
        MonoSingleton<UIManager>.Instance.PreOpenWidnowStateInLobby = Constants.LobbyWindowType.Default;
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.FriendsWindow, Constants.LobbyWindowType.FriendWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.AchievementWindow, Constants.LobbyWindowType.AchieveWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.CollectionWindow, Constants.LobbyWindowType.CollectWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.GuildWIndow, Constants.LobbyWindowType.GuildWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.OptionWindow, Constants.LobbyWindowType.OptionWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.PostWindow, Constants.LobbyWindowType.PostWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.ShopWindow, Constants.LobbyWindowType.ShopWindow, false);
        MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.StageWindow, Constants.LobbyWindowType.StageWindow, false);
    }

    /// <summary>
    /// Visit mode entry point that runs the initialization Open skips when visiting.
    /// </summary>
    public void InitVisitStatusWindow()
    {
        this.InitStatusWindow();
        base.StartCoroutine(this.HideLobby());
    }

    /// <summary>
    /// Coroutine that waits one frame before hiding the lobby scene. The lobby component is looked
    /// up again after the wait.
    /// </summary>
    private IEnumerator HideLobby()
    {
        yield return null;
        LobbySceneManager lobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbySceneManager)
        {
            lobbySceneManager.Hide();
        }
        yield break;
    }

    /// <summary>
    /// Resets to Default mode, opens the inventory, puts the account window in Default mode, and
    /// closes the guide window if open.
    /// </summary>
    public void InitStatusWindow()
    {
        this.ChangeMode(StatusWindow.Mode.Default);
        this.m_InventoryWindow.Open();
        MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);
        if (MonoSingleton<UIManager>.Instance.GuideWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.GuideWindow.Close();
        }
    }

    /// <summary>
    /// Outside Default this only steps back one level through OnClickBack. The full close runs only
    /// when the mode is already Default.
    /// </summary>
    public override void Close()
    {
        if (this.InventoryManager.Mode != StatusWindow.Mode.Default)
        {
            this.OnClickBack();
        }
        else
        {
            // Clears champ and minimon new-marks and restores the visit name tag when visiting.
            MonoSingleton<ActorManager>.Instance.RemoveAllChampNew();
            MonoSingleton<ActorManager>.Instance.RemoveAllMinimNew();
            LobbySceneManager component = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
            if (MonoSingleton<UIManager>.Instance.VisitWindow != null && component && component.IsVisit)
            {
                MonoSingleton<UIManager>.Instance.VisitWindow.SetVisitNameTag(true);
            }
            // Commits the team selection and sends the delegate team number before the inventory
            // manager is cleared.
            MonoSingleton<ActorManager>.Instance.TeamManager.ChangeTeam();
            MonoSingleton<NetworkManager>.Instance.RequestSetSelectTeam(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
            this.InventoryManager.Clear();
            InventoryWindows.Close();
            this.m_TeamStatusWindow.TeamTotalInfoWindow.Close();
            if (this.CallbackClose != null)
            {
                this.CallbackClose();
            }
            // Returns to the stage, shop or mail window if its flag is set, in that order, and
            // resets that flag so it applies once. With no flag set, the lobby scene is shown
            // again.
            if (MonoSingleton<StageManager>.Instance.IsBackToStage)
            {
                MonoSingleton<UIManager>.Instance.StageWindow.gameObject.SetActive(true);
                MonoSingleton<StageManager>.Instance.IsBackToStage = false;
            }
            else if (MonoSingleton<ShopManager>.Instance.IsBackToShop)
            {
                MonoSingleton<UIManager>.Instance.ShopWindow.gameObject.SetActive(true);
                MonoSingleton<ShopManager>.Instance.IsBackToShop = false;
            }
            else if (MonoSingleton<PostManager>.Instance.IsBackToMail)
            {
                MonoSingleton<UIManager>.Instance.PostWindow.gameObject.SetActive(true);
                MonoSingleton<PostManager>.Instance.IsBackToMail = false;
            }
            else
            {
                component.Show();
            }
            // The guide window closed in InitStatusWindow is reopened, and the lobby side windows
            // are switched back on before the base close.
            if (!MonoSingleton<UIManager>.Instance.GuideWindow.IsOpen())
            {
                MonoSingleton<UIManager>.Instance.GuideWindow.Open();
            }
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.FriendsWindow, Constants.LobbyWindowType.FriendWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.AchievementWindow, Constants.LobbyWindowType.AchieveWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.CollectionWindow, Constants.LobbyWindowType.CollectWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.GuildWIndow, Constants.LobbyWindowType.GuildWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.OptionWindow, Constants.LobbyWindowType.OptionWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.PostWindow, Constants.LobbyWindowType.PostWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.ShopWindow, Constants.LobbyWindowType.ShopWindow, true);
            MonoSingleton<UIManager>.Instance.SetWindowsOnOffForStatusWindow(MonoSingleton<UIManager>.Instance.StageWindow, Constants.LobbyWindowType.StageWindow, true);
            base.Close();
        }
    }

    /// <summary>
    /// Refreshes the grids with true; the sort order itself is not changed.
    /// </summary>
    public void InventorySort()
    {
        this.InventoryManager.RefreshGrids(true);
    }

    /// <summary>
    /// Asks the team status panel to refresh through the Messenger with the message name
    /// "TeamStatusWindow.RefreshWindow". The grid refresh is optional and passes false.
    /// </summary>
    public void RefreshWindow(bool bRefreshGrid = true)
    {
        Messenger.SendToListeners(new Message(base.gameObject, "TeamStatusWindow.RefreshWindow", string.Empty));
        if (bRefreshGrid)
        {
            this.InventoryManager.RefreshGrids(false);
        }
    }

    /// <summary>
    /// Finds the sort buttons under Root/Inventory/ToggleSort and wraps each in a ToggleButton at
    /// the index SetSortArrow and ToogleButtonActive expect.
    /// </summary>
    private void LoadSort()
    {
        this.m_ButtonSort = base.transform.Find("Root/Inventory/ToggleSort/ButtonSort").gameObject;
        this.m_AniToggle = base.transform.Find("Root/Inventory/ToggleSort/Root").GetComponent<UnityEngine.Animation>();
        this.m_ToggleButton[6] = new ToggleButton(this.m_ButtonSort.transform);
        this.m_ToggleButton[3] = new ToggleButton(this.m_AniToggle.transform.Find("ButtonSortAttribute").transform);
        this.m_ToggleButton[4] = new ToggleButton(this.m_AniToggle.transform.Find("ButtonSortGrade").transform);
        this.m_ToggleButton[1] = new ToggleButton(this.m_AniToggle.transform.Find("ButtonSortLevel").transform);
        this.m_ToggleButton[2] = new ToggleButton(this.m_AniToggle.transform.Find("ButtonSortReinforcement").transform);
    }

    /// <summary>
    /// SortAscend is indexed by inventory type and sort type. The main button shows the inverted
    /// flag of the chosen type; each list button shows its own flag for the current type.
    /// </summary>
    public void SetSortArrow(Constants.SortType type)
    {
        this.m_ToggleButton[6].SetActiveAscend(!this.InventoryManager.SortAscend[(int)this.InventoryManager.CurrentType, (int)type]);
        this.m_ToggleButton[3].SetActiveAscend(this.InventoryManager.SortAscend[(int)this.InventoryManager.CurrentType, (int)Constants.SortType.Attribute]);
        this.m_ToggleButton[4].SetActiveAscend(this.InventoryManager.SortAscend[(int)this.InventoryManager.CurrentType, (int)Constants.SortType.Grade]);
        this.m_ToggleButton[1].SetActiveAscend(this.InventoryManager.SortAscend[(int)this.InventoryManager.CurrentType, (int)Constants.SortType.Level]);
        this.m_ToggleButton[2].SetActiveAscend(this.InventoryManager.SortAscend[(int)this.InventoryManager.CurrentType, (int)Constants.SortType.Reinforcement]);
    }

    /// <summary>
    /// Parameters map to buttons in this order: attribute (3), level (1), grade (4), reinforcement
    /// (2). For example, (false, true, false, true) blocks level and reinforcement.
    /// </summary>
    private void ToogleButtonActive(bool bFlag1, bool bFlag2, bool bFlag3, bool bFlag4)
    {
        this.m_ToggleButton[3].SetActiveBlock(bFlag1);
        this.m_ToggleButton[1].SetActiveBlock(bFlag2);
        this.m_ToggleButton[4].SetActiveBlock(bFlag3);
        this.m_ToggleButton[2].SetActiveBlock(bFlag4);
    }

    /// <summary>
    /// The scroll position is saved under the old type before CurrentType changes; reversing these
    /// lines would store it under the new type. Tabs, the visible list and sort toggles then follow
    /// the new type, and the grids refresh and reposition.
    /// </summary>
    public void ChangeInven(TMConstants.INVEN_TYPE InvenType, bool bMaterial = false)
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(this.InventoryManager.CurrentType);
        this.InventoryManager.CurrentType = InvenType;
        this.m_InventoryWindow.InitTabButton(InvenType);
        this.m_InventoryWindow.SetInventoryActive(InvenType, bMaterial);
        this.SetToggleChange(bMaterial);
        this.InventoryManager.RefreshGrids(true);
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetInvenReposition();
    }

    /// <summary>
    /// Sets which sort buttons are blocked for the new type, then always closes the sort list.
    /// Types not listed leave the block states as they were.
    /// </summary>
    private void SetToggleChange(bool bMaterial)
    {
        TMConstants.INVEN_TYPE currentType = this.InventoryManager.CurrentType;
        switch (currentType)
        {
            case TMConstants.INVEN_TYPE.Inven_Champ:
            case TMConstants.INVEN_TYPE.Inven_Minim:
            case TMConstants.INVEN_TYPE.Inven_Compose_Material:
                // Champ, Minim and Compose_Material lists block no sort buttons.
                this.ToogleButtonActive(false, false, false, false);
                break;
            case TMConstants.INVEN_TYPE.Inven_Evolution_Material:
                this.ToogleButtonActive(false, true, false, true);
                break;
            case TMConstants.INVEN_TYPE.Inven_Evols:
                this.ToogleButtonActive(false, true, false, true);
                break;
            case TMConstants.INVEN_TYPE.Inven_Items:
                this.ToogleButtonActive(false, true, false, false);
                break;
            // For Souls, the material flag decides: true blocks nothing, false blocks level and
            // reinforcement.
            case TMConstants.INVEN_TYPE.Inven_Souls:
                if (bMaterial)
                {
                    this.ToogleButtonActive(false, false, false, false);
                }
                else
                {
                    this.ToogleButtonActive(false, true, false, true);
                }
                break;
        }
        this.SetToggleAniFoward(false);
    }

    /// <summary>
    /// Shows or hides the sort list and plays the opening animation only when showing. It stores
    /// the opposite flag, so a show (true) leaves ToggleAnimation false and the next
    /// OnClickSortList hides the list.
    /// </summary>
    public void SetToggleAniFoward(bool bFlag)
    {
        this.m_AniToggle.gameObject.SetActive(bFlag);
        if (bFlag)
        {
            UIPlayAnimation component = this.m_ButtonSort.GetComponent<UIPlayAnimation>();
            component.Play(bFlag);
        }
        // Inverted on purpose: ToggleAnimation is what the next sort button click should do.
        this.InventoryManager.ToggleAnimation = !bFlag;
    }

    /// <summary>
    /// Sets the sort label from the localized string for the mode and updates the arrows. It then
    /// applies ToggleAnimation, which closes the list if it was open, so choosing a sort also
    /// closes it.
    /// </summary>
    public void SetToggleButton(Constants.SortType mode)
    {
        UILabel componentInChildren = this.m_ButtonSort.GetComponentInChildren<UILabel>();
        switch (mode)
        {
            case Constants.SortType.Grade:
                componentInChildren.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Grade, Constants.Language.Count);
                break;
            case Constants.SortType.Level:
                componentInChildren.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Level, Constants.Language.Count);
                break;
            case Constants.SortType.Reinforcement:
                componentInChildren.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reinforcement, Constants.Language.Count);
                break;
            case Constants.SortType.Attribute:
                componentInChildren.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Attribute, Constants.Language.Count);
                break;
        }
        this.SetSortArrow(mode);
        this.SetToggleAniFoward(this.InventoryManager.ToggleAnimation);
    }

    /// <summary>
    /// Ignored while making a soul stone. Otherwise it selects the stone, clears its new-mark and
    /// switches to SoulStone mode and inventory.
    /// </summary>
    public void SelectItem(AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE soulObejct)
    {
        if (this.InventoryManager.Mode == StatusWindow.Mode.SoulStoneMake)
        {
            return;
        }
        this.InventoryManager.SelectedSoulStoneObject = soulObejct;
        MonoSingleton<SoulStoneManager>.Instance.RemoveNew(soulObejct.Serial);
        this.ChangeMode(StatusWindow.Mode.SoulStone);
        if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Souls)
        {
            this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Souls, false);
        }
        if (this.InventoryManager.Mode == StatusWindow.Mode.SoulStone)
        {
            // Clicking the stone that the panel already has selected clears the selection, so a
            // second click deselects it.
            if (this.m_SoulStoneInvenWindow.IsSelected(soulObejct.Serial))
            {
                this.InventoryManager.SelectedSoulStoneObject = null;
            }
            this.m_SoulStoneInvenWindow.SetSelected();
        }
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// Stones with a count of 0 cannot be selected.
    /// </summary>
    public void SelectItem(AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE itemObject)
    {
        if (itemObject.Count == 0u)
        {
            return;
        }
        this.InventoryManager.SelectedEvoStoneObject = itemObject;
        MonoSingleton<EvoStoneManager>.Instance.RemoveNew(itemObject.Id);
        // In Evolution mode the stone fills the evolution sub slot. Otherwise the stone panel's
        // window type decides how the click is used.
        if (this.InventoryManager.Mode == StatusWindow.Mode.Evolution)
        {
            this.m_EvolutionWindow.SetSub(itemObject);
        }
        else if (this.EvoStoneWindow.GetWindowType() == EvoStoneWindow.window_type.normal_evo)
        {
            // In normal_evo type the first click fills the main slot and returns without
            // refreshing the grids; later clicks fill the sub slot.
            if (this.EvoStoneWindow.MainObject == null)
            {
                this.EvoStoneWindow.SetMain(itemObject);
                return;
            }
            this.EvoStoneWindow.SetSub(itemObject);
        }
        else if (this.EvoStoneWindow.MaterialObject == null || this.EvoStoneWindow.MaterialObject.Id != itemObject.Id)
        {
            // In the other type, clicking the stone already used as material removes it; any other
            // stone replaces the material.
            this.EvoStoneWindow.SetMaterial(itemObject);
        }
        else
        {
            this.EvoStoneWindow.RemoveMaterial();
        }
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// Clears the item's new-mark first, then uses the click by mode: reinforcement sub, cube main
    /// or sub, or plain selection for comparison.
    /// </summary>
    public void SelectItem(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObject)
    {
        MonoSingleton<ItemManager>.Instance.RemoveNew(itemObject.Serial);
        switch (this.InventoryManager.Mode)
        {
            case StatusWindow.Mode.ItemReinforcement:
                // If the main item's enhancement level is exactly 5, no sub can be picked; an OK
                // popup is shown and nothing else happens.
                if (this.InventoryManager.SelectedItemObject.ELv == 5u)
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Post_GiftFriend, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                    return;
                }
                // Clicking the current sub item again removes it and clears SelectedSubItemObject,
                // without a grid refresh.
                if (this.InventoryManager.SelectedSubItemObject != null && itemObject.Serial == this.InventoryManager.SelectedSubItemObject.Serial)
                {
                    this.m_ItemReinforceWindow.removeSub();
                    this.InventoryManager.SelectedSubItemObject = null;
                    return;
                }
                this.InventoryManager.SelectedSubItemObject = itemObject;
                this.m_ItemReinforceWindow.SetSubItem(itemObject);
                break;
            case StatusWindow.Mode.Cube:
                // With no main yet, the clicked item becomes main, materials are computed for it
                // and the item scroll view is reset. It returns without the final grid refresh.
                if (this.InventoryManager.SelectedItemObject == null)
                {
                    this.InventoryManager.SelectedItemObject = itemObject;
                    this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedItemObject);
                    this.m_ItemCubeWindow.SetMainItem(itemObject);
                    this.m_InventoryWindow.InitScrollView();
                    this.m_InventoryWindow.ResetItemScrollViewPosition();
                    return;
                }
                // Clicking the main again calls the panel's removeMain; clicking the sub again
                // calls removeSub. Both return at once.
                if (this.InventoryManager.SelectedItemObject != null && itemObject.Serial == this.InventoryManager.SelectedItemObject.Serial)
                {
                    this.m_ItemCubeWindow.removeMain();
                    return;
                }
                if (this.InventoryManager.SelectedSubItemObject != null && itemObject.Serial == this.InventoryManager.SelectedSubItemObject.Serial)
                {
                    this.m_ItemCubeWindow.removeSub();
                    return;
                }
                this.InventoryManager.SelectedSubItemObject = itemObject;
                this.m_ItemCubeWindow.SetSubItem(itemObject);
                break;
            // Outside those two modes the item becomes the selection, the item inventory is
            // forced, and CompareItem mode is entered.
            default:
                this.InventoryManager.SelectedItemObject = itemObject;
                if (this.InventoryManager.CurrentType != TMConstants.INVEN_TYPE.Inven_Items)
                {
                    this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items, false);
                }
                this.ChangeMode(StatusWindow.Mode.CompareItem);
                break;
        }
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// Ignores null or unknown characters, clears the new-mark, then uses the click by mode. Detail
    /// and compare branches return after their own refresh; the operation branches fall through to
    /// the single refresh at the end. Modes not listed only clear the new-mark and refresh.
    /// </summary>
    public void SelectCharacter(CharacterInfoWrapper characterObject)
    {
        bool isSupported = false;
        if (characterObject == null)
        {
            return;
        }
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
        if (actorInfo == null)
        {
            return;
        }
        MonoSingleton<ActorManager>.Instance.RemoveNew(characterObject.Serial);
        switch (this.InventoryManager.Mode)
        {
            // Both selections are cleared before the new one is set, so a leftover sub from an
            // earlier operation does not carry over.
            case StatusWindow.Mode.Default:
                this.InventoryManager.SelectedSubObject = null;
                this.InventoryManager.SelectedObject = null;
                this.InventoryManager.SelectedObject = characterObject;
                this.ChangeMode(StatusWindow.Mode.DetailInfo);
                // GetEmptyMinimonSlot returns int.MaxValue when no slot is free. isSupported is
                // therefore true only when a free minimon slot exists, and the detail panel
                // receives that.
                isSupported = (this.InventoryManager.GetEmptyMinimonSlot() != int.MaxValue);
                this.m_StatusDetailWindow.SetInfo(characterObject, isSupported);
                this.InventoryManager.RefreshGrids(false);
                return;
            // In detail or story mode the detail panel is reloaded, and an open story popup is
            // refilled for the new character.
            case StatusWindow.Mode.DetailInfo:
            case StatusWindow.Mode.PopupStory:
                this.InventoryManager.SelectedObject = characterObject;
                isSupported = (this.InventoryManager.GetEmptyMinimonSlot() != int.MaxValue);
                this.m_StatusDetailWindow.SetInfo(characterObject, isSupported);
                this.InventoryManager.RefreshGrids(false);
                if (this.m_PopupStoryWindow.IsOpen())
                {
                    ActorInfo actorInfo2 = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
                    if (actorInfo2 == null)
                    {
                        return;
                    }
                    this.m_PopupStoryWindow.SetInfo(actorInfo2);
                }
                return;
            case StatusWindow.Mode.CompareCharacter:
                this.InventoryManager.SelectedObject = characterObject;
                this.m_CompareCharacterWindow.RefreshWindow();
                this.InventoryManager.RefreshGrids(false);
                return;
            // Clicking a character while comparing items goes back to detail view for that
            // character.
            case StatusWindow.Mode.CompareItem:
                this.ChangeMode(StatusWindow.Mode.DetailInfo);
                this.InventoryManager.SelectedObject = characterObject;
                isSupported = (this.InventoryManager.GetEmptyMinimonSlot() != int.MaxValue);
                this.m_StatusDetailWindow.SetInfo(characterObject, isSupported);
                this.InventoryManager.RefreshGrids(false);
                return;
            // A reinforcement material must not be in the team and must differ from the main by
            // serial. Each failure shows its own OK popup and keeps the current sub.
            case StatusWindow.Mode.Reinforcement:
                if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(characterObject.Serial))
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoReinforceEquipMinimon, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                    return;
                }
                if (this.m_ReinforcementWindow.MainUI.CharacterInfo.Serial == characterObject.Serial)
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoReinforceSameMinimon, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                    return;
                }
                if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(characterObject.Serial))
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoReinforceEquipMinimon, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                    return;
                }
                this.InventoryManager.SelectedSubObject = characterObject;
                this.m_ReinforcementWindow.SetSub(characterObject);
                break;
            // Compound has the same two checks as reinforcement, with synthesis messages.
            case StatusWindow.Mode.Compound:
                if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(characterObject.Serial))
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoSynthesisEquipMinimon, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                    return;
                }
                if (this.m_CompoundWindow.MainUI.CharacterInfo.Serial == characterObject.Serial)
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoSynthesisSameMinimon, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                    return;
                }
                this.InventoryManager.SelectedSubObject = characterObject;
                this.m_CompoundWindow.SetSub(characterObject);
                break;
            // Evolution takes any character as sub with no check here.
            case StatusWindow.Mode.Evolution:
                this.InventoryManager.SelectedSubObject = characterObject;
                this.m_EvolutionWindow.SetSub(characterObject);
                break;
            // Disassemble replaces the main selection rather than a sub.
            case StatusWindow.Mode.Disassemble:
                this.InventoryManager.SelectedObject = characterObject;
                this.m_DisassembleWindow.SetMain(characterObject);
                break;
            case StatusWindow.Mode.SoulStoneMake:
                this.InventoryManager.SelectedSubObject = characterObject;
                this.m_SoulStoneWindow.SetSub(characterObject);
                break;
        }
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// In JoinTeam mode a slot click sends the join request for that slot. Otherwise the slot's
    /// character is selected through the inventory manager and then handled like an inventory
    /// click.
    /// </summary>
    public void SelectTeamSlot(CharacterInfoWrapper character, int iSlotIndex)
    {
        if (this.InventoryManager.Mode == StatusWindow.Mode.JoinTeam)
        {
            this.RequestTeamJoin(iSlotIndex);
            return;
        }
        this.InventoryManager.SelectSlot(character);
        CharacterInfoWrapper selectedObject = this.InventoryManager.SelectedObject;
        if (selectedObject != null)
        {
            this.SelectCharacter(selectedObject);
        }
    }

    public void RefreshChampStatus()
    {
    }

    public void OnClickItemPopupWindowClose()
    {
        this.ChangeMode(StatusWindow.Mode.Default);
    }

    public void OnClickDetailWindowClose()
    {
        MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();
        this.ChangeMode(StatusWindow.Mode.Default);
    }

    public void ChangeModeDefault()
    {
        this.ChangeMode(StatusWindow.Mode.Default);
    }

    /// <summary>
    /// Falls back to Default when nothing is selected. Otherwise it enters detail view and reloads
    /// it through SelectCharacter.
    /// </summary>
    public void ChangeModeChampDetail()
    {
        if (this.InventoryManager.SelectedObject == null)
        {
            this.ChangeModeDefault();
            return;
        }
        this.ChangeMode(StatusWindow.Mode.DetailInfo);
        this.SelectCharacter(this.InventoryManager.SelectedObject);
        this.InventoryManager.RefreshGrids(false);
    }

    /// <summary>
    /// Opens or closes only when the state differs, so calling it with the current state does not
    /// re-run a panel's Open or Close.
    /// </summary>
    private void OnOffWindow(BaseWindow window, bool bFlag)
    {
        if (!window.IsOpen() && bFlag)
        {
            window.Open();
        }
        else if (window.IsOpen() && !bFlag)
        {
            window.Close();
        }
    }

    /// <summary>
    /// Makes the panels match one mode. The story popup always closes first, so only ChangeMode's
    /// PopupStory case, which skips this method, leaves it open.
    /// </summary>
    private void SetWindowActive(StatusWindow.Mode eMode)
    {
        this.OnOffWindow(this.m_PopupStoryWindow, false);
        // The team panel is shown in both Default and JoinTeam.
        this.OnOffWindow(this.m_TeamStatusWindow, eMode == StatusWindow.Mode.Default || eMode == StatusWindow.Mode.JoinTeam);
        this.OnOffWindow(this.m_StatusDetailWindow, eMode == StatusWindow.Mode.DetailInfo);
        this.OnOffWindow(this.m_CompareCharacterWindow, eMode == StatusWindow.Mode.CompareCharacter);
        this.OnOffWindow(this.m_CompareItemWindow, eMode == StatusWindow.Mode.CompareItem);
        this.OnOffWindow(this.m_ReinforcementWindow, eMode == StatusWindow.Mode.Reinforcement);
        this.OnOffWindow(this.m_ItemReinforceWindow, eMode == StatusWindow.Mode.ItemReinforcement);
        this.OnOffWindow(this.m_CompoundWindow, eMode == StatusWindow.Mode.Compound);
        this.OnOffWindow(this.m_EvolutionWindow, eMode == StatusWindow.Mode.Evolution);
        this.OnOffWindow(this.m_DisassembleWindow, eMode == StatusWindow.Mode.Disassemble);
        // The inventory is shown in every mode except DetailInfo.
        this.OnOffWindow(this.m_InventoryWindow, eMode != StatusWindow.Mode.DetailInfo);
        this.OnOffWindow(this.m_SoulStoneWindow, eMode == StatusWindow.Mode.SoulStoneMake);
        this.OnOffWindow(this.m_ItemCubeWindow, eMode == StatusWindow.Mode.Cube);
        this.OnOffWindow(this.m_EvoStoneWindow, eMode == StatusWindow.Mode.EvolutionStone);
        this.OnOffWindow(this.m_EvolutionMutantWindow, eMode == StatusWindow.Mode.EvolutionMutant);
        this.OnOffWindow(this.m_SoulStoneInvenWindow, eMode == StatusWindow.Mode.SoulStone);
    }

    /// <summary>
    /// Opens the team panel and closes eight operation and compare panels unconditionally, without
    /// the state check OnOffWindow uses.
    /// </summary>
    private void CloseAllWindow()
    {
        this.m_TeamStatusWindow.Open();
        this.m_StatusDetailWindow.Close();
        this.m_CompareCharacterWindow.Close();
        this.m_CompareItemWindow.Close();
        this.m_ReinforcementWindow.Close();
        this.m_CompoundWindow.Close();
        this.m_ItemReinforceWindow.Close();
        this.m_EvolutionWindow.Close();
        this.m_ItemCubeWindow.Close();
    }

    public void OpenSoulStonePassiveWindow()
    {
        this.m_SoulStonePassiveWindow.Open();
    }

    /// <summary>
    /// Stores the mode in the inventory manager first, so the panel setup below and any later
    /// checks read the new mode. Operation modes also compute materials for the current selection
    /// and load it as main, so the selection must be set before switching.
    /// </summary>
    public void ChangeMode(StatusWindow.Mode eMode)
    {
        this.InventoryManager.ChangeMode(eMode);
        switch (eMode)
        {
            case StatusWindow.Mode.Default:
                this.SetWindowActive(eMode);
                if (MonoSingleton<UIManager>.Instance.CharacterCardWindow.IsOpen())
                {
                    MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();
                }
                this.m_TeamStatusWindow.RefreshWindow();
                break;
            case StatusWindow.Mode.DetailInfo:
                this.SetWindowActive(eMode);
                break;
            case StatusWindow.Mode.CompareCharacter:
                this.SetWindowActive(eMode);
                this.RelocateInventory();
                break;
            case StatusWindow.Mode.CompareItem:
                this.SetWindowActive(eMode);
                this.m_CompareItemWindow.RefreshWindow();
                break;
            // PopupStory opens the story popup on top and does not call SetWindowActive, so the
            // panel already showing stays visible.
            case StatusWindow.Mode.PopupStory:
                this.m_PopupStoryWindow.Open();
                break;
            case StatusWindow.Mode.JoinTeam:
                this.SetWindowActive(eMode);
                this.RelocateInventory();
                break;
            // Reinforcement, Compound, Evolution and Disassemble all compute materials for
            // SelectedObject and set it as the panel's main.
            case StatusWindow.Mode.Reinforcement:
                this.SetWindowActive(eMode);
                this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedObject);
                this.m_ReinforcementWindow.SetMain(this.InventoryManager.SelectedObject);
                break;
            case StatusWindow.Mode.ItemReinforcement:
                this.SetWindowActive(eMode);
                break;
            case StatusWindow.Mode.Compound:
                this.SetWindowActive(eMode);
                this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedObject);
                this.m_CompoundWindow.SetMain(this.InventoryManager.SelectedObject);
                break;
            case StatusWindow.Mode.Evolution:
                this.SetWindowActive(eMode);
                this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedObject);
                this.m_EvolutionWindow.SetMain(this.InventoryManager.SelectedObject);
                break;
            case StatusWindow.Mode.Disassemble:
                this.SetWindowActive(eMode);
                this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedObject);
                this.m_DisassembleWindow.SetMain(this.InventoryManager.SelectedObject);
                break;
            case StatusWindow.Mode.SoulStone:
                this.SetWindowActive(eMode);
                break;
            // Soul stone making computes soul stone materials and loads SelectedSoulStoneObject as
            // main.
            case StatusWindow.Mode.SoulStoneMake:
                this.SetWindowActive(eMode);
                this.InventoryManager.CalculateSoulStoneMaterial();
                this.m_SoulStoneWindow.SetMain(this.InventoryManager.SelectedSoulStoneObject);
                break;
            // Cube uses the selected item instead of the selected character.
            case StatusWindow.Mode.Cube:
                this.SetWindowActive(eMode);
                this.InventoryManager.CalculateMaterial(this.InventoryManager.SelectedItemObject);
                this.m_ItemCubeWindow.SetMainItem(this.InventoryManager.SelectedItemObject);
                break;
            case StatusWindow.Mode.EvolutionStone:
                this.SetWindowActive(eMode);
                break;
            case StatusWindow.Mode.EvolutionMutant:
                this.SetWindowActive(eMode);
                break;
        }
    }

    /// <summary>
    /// Used by CompareCharacter and JoinTeam. It shows the champ list for a selected champ and the
    /// minimon list otherwise. With no selection, or an unknown actor, the inventory is left as it
    /// is.
    /// </summary>
    private void RelocateInventory()
    {
        if (this.InventoryManager.SelectedObject != null)
        {
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)this.InventoryManager.SelectedObject.Id);
            if (actorInfo == null)
            {
                return;
            }
            if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ, false);
            }
            else
            {
                this.ChangeInven(TMConstants.INVEN_TYPE.Inven_Minim, false);
            }
        }
    }

    /// <summary>
    /// Clears the sub slot of the reinforcement, compound or evolution panel. In other modes it
    /// does nothing.
    /// </summary>
    public void SetRemoveSubCharacter()
    {
        switch (this.InventoryManager.Mode)
        {
            case StatusWindow.Mode.Reinforcement:
                this.m_ReinforcementWindow.removeSub();
                break;
            case StatusWindow.Mode.Compound:
                this.m_CompoundWindow.removeSub();
                break;
            case StatusWindow.Mode.Evolution:
                this.m_EvolutionWindow.removeSub();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Rewinds the active operation panel's animation for the same three modes.
    /// </summary>
    public void SetRewardAnimation()
    {
        switch (this.InventoryManager.Mode)
        {
            case StatusWindow.Mode.Reinforcement:
                this.m_ReinforcementWindow.SetRewindAnimation();
                break;
            case StatusWindow.Mode.Compound:
                this.m_CompoundWindow.SetRewindAnimation();
                break;
            case StatusWindow.Mode.Evolution:
                this.m_EvolutionWindow.SetRewindAnimation();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Opens the result window comparing the evolved character with the still-selected original.
    /// </summary>
    public void EvolutionComplete(CharacterInfoWrapper characterObject)
    {
        this.m_StatusResultWindow.Open();
        this.m_StatusResultWindow.SetResult(characterObject, this.InventoryManager.SelectedObject, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SuccessEvolution, Constants.Language.Count), false);
    }

    /// <summary>
    /// The minimon ID argument is not read; the method returns to Default and refreshes the grids
    /// with false.
    /// </summary>
    public void ResponseSellCharacter(int minimonID)
    {
        this.ChangeMode(StatusWindow.Mode.Default);
        this.InventoryManager.RefreshGrids(false);
    }

    public void SetInventoryBlockActive(bool bFloag)
    {
        this.m_InventoryWindow.SetBlockPanelActive(bFloag);
    }

    /// <summary>
    /// Closes the result window only if it is open.
    /// </summary>
    public void CloseStatusResultWindow()
    {
        if (this.m_StatusResultWindow.IsOpen())
        {
            this.m_StatusResultWindow.Close();
        }
    }

    /// <summary>
    /// Refreshes the evolution stone panel and its sub slot only when that panel exists and is
    /// open.
    /// </summary>
    public void ResponseBuySpirit()
    {
        if (this.m_EvoStoneWindow != null && this.m_EvoStoneWindow.IsOpen())
        {
            this.m_EvoStoneWindow.Refresh_PatialClass();
            this.m_EvoStoneWindow.SetSub();
        }
    }
}
