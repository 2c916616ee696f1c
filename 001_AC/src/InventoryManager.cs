/*
 * Keeps the status window's inventory state. It tracks what is selected (character, sub character,
 * item, sub item, soul stone, evolution stone), each paired with the value it replaced, plus the
 * sort type and direction per tab and the candidate material lists for the current StatusWindow
 * mode. The Calculate methods clear the material lists and reset the block sets held by the
 * ActorManager, ItemManager or EvoStoneManager singletons. They then walk the owned lists, adding
 * candidates and calling AddBlock on those that fail a rule, so a blocked entry is usually still
 * listed. ChangeMode has to run before a Calculate call because most of those methods branch on
 * Mode. RefreshGrids sorts the managers' lists and the material lists and then refreshes the
 * inventory window, Sort saves the choice through SettingManager, and the IsPossible overloads
 * check whether an Operation may proceed, optionally opening an error popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AC;
using UnityEngine;

/// <summary>
/// A plain class with no base type; both constructors only call Load, so creating one reads the
/// sort settings from the SettingManager singleton.
/// </summary>
public class InventoryManager
{
    #region Enum
    /// <summary>
    /// Selects the rule set applied by IsPossible. Each overload handles only some values and
    /// treats every other value as allowed; for example, Sell passed to the item overload returns
    /// true once the item and its info are found.
    /// </summary>
    public enum Operation
    {
        Default     = 0,
        // for Minimons
        Join,           // 팀합류
        ItemEquip,
        Sell,
        ItemSell,
        Delegate,       // 대표용사
        Reinforce,      // 강화하기
        Compound,       // 합성하기.
        Evolution,      // 진화재료
        Disassemble,    // 분해하기
        ExpandInventory // 인벤토리 확장
    }
    #endregion

    #region Constant
    private const string LogTag = "InventoryManager : {0}";
    #endregion

    #region Private variables.
    /// <summary>
    /// Cast to int, this indexes SelectedSortType and the first dimension of SortAscend.
    /// SelectedSortType has ten entries and Sort walks ten rows, so the value must fall in 0..9.
    /// </summary>
    private TMConstants.INVEN_TYPE m_CurrentType;

    public float[] CurrentInvenScrollValue = new float[10]; //!< 각탭들의 스크롤값.

    /// <summary>
    /// Load fills all ten entries from the saved setting and Sort overwrites all ten with one
    /// value, so entries differ only in the case traced in Load.
    /// </summary>
    private Constants.SortType[] SelectedSortType; //!< 탭별 정렬타입.

	private bool m_bToggleAnimation = false;

    // 정렬 오름, 내림차순 체크변수.
    private bool[,] m_bSortAscend = new bool[10, 6]; 
    #endregion

    #region Selected
    /// <summary>
    /// Stored and returned as given; nothing in this class reads it.
    /// </summary>
    private CharacterGrid m_SelectedGrid;

    //! 선택된 캐릭터.
    private CharacterInfoWrapper m_SelectedObject;
    /// <summary>
    /// Cleared by ChangeMode on every mode switch, through the setter so the old value moves into
    /// PrevSelectedSubObject.
    /// </summary>
    private CharacterInfoWrapper m_SelectedSubObject;
    private AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_SelectedItemObject;
    private AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_SelectedSubItemObject;
    /// <summary>
    /// CalculateSoulStoneMaterial reads this selection through the UIManager's
    /// StatusWindow.InventoryManager rather than through the instance it runs on.
    /// </summary>
    private AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE m_SelectedSoulStoneObject;
    private AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE m_SelectedEvoStoneObject;

    /// <summary>
    /// Written only by ChangeMode. CalculateMaterial(item) checks for Cube, CalculateMaterial() for
    /// Disassemble, and CalculateMaterial(character) switches on it.
    /// </summary>
    private StatusWindow.Mode m_Mode;
    #endregion

    #region For Material
    // Champ 재료관련 변수.
    private List<CharacterInfoWrapper> m_lisMaterialObj = new List<CharacterInfoWrapper>();

    private List<CharacterInfoWrapper> m_lisChampMaterial = new List<CharacterInfoWrapper>();
    private List<CharacterInfoWrapper> m_lisMinimonMaterial = new List<CharacterInfoWrapper>();

    // Item 재료관련 변수.
    private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> m_lisItemMaterialObj = new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM>();

    // 진화석 재료관련 변수.
    private List<AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> m_listEvoStoneMaterialObj = new List<AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE>();
    #endregion

    #region Properties
    public TMConstants.INVEN_TYPE CurrentType
    {
        get
        {
            return m_CurrentType;
        }
        set
        {
            m_CurrentType = value;
        }
    }

    public bool ToggleAnimation
	{
		get
		{
			return m_bToggleAnimation;
		}
		set
		{
			m_bToggleAnimation = value;
		}
	}

    /// <summary>
    /// Indexed [tab, sort type]. The setter swaps the whole array, and Load replaces it with the
    /// one SettingManager.GetSortAscend returns, so the dimensions in use come from there rather
    /// than from the 10 by 6 initializer.
    /// </summary>
    public bool[,] SortAscend
    {
        get 
        { 
            return m_bSortAscend; 
        }
        set 
        { 
            m_bSortAscend = value; 
        }
    }

    public CharacterGrid SelectedGrid
    {
        get
        {
            return m_SelectedGrid;
        }
        set
        {
            m_SelectedGrid = value;
        }
    }

    /// <summary>
    /// Setting first copies the current value into PrevSelectedObject, even when the new value is
    /// the same object or null, so Prev afterwards holds the selection just replaced.
    /// </summary>
    public CharacterInfoWrapper SelectedObject 
    { 
        get
        {
            return m_SelectedObject;
        }
        set
        {            
            PrevSelectedObject = m_SelectedObject;            
            m_SelectedObject = value;
        }            
    }
    /// <summary>
    /// Within this class it is written directly only by Clear; otherwise it changes as a side
    /// effect of the SelectedObject setter.
    /// </summary>
    public CharacterInfoWrapper PrevSelectedObject { get; set; }
    
    /// <summary>
    /// Same previous-value tracking as SelectedObject; ChangeMode assigns null here, which pushes
    /// the old sub selection into PrevSelectedSubObject.
    /// </summary>
    public CharacterInfoWrapper SelectedSubObject 
    { 
        get
        {
            return m_SelectedSubObject;
        }
        set
        {            
            PrevSelectedSubObject = m_SelectedSubObject;            
            m_SelectedSubObject = value;
        }            
    }
    public CharacterInfoWrapper PrevSelectedSubObject { get; set; }

    /// <summary>
    /// Copies the replaced item into PrevSelectedItemObject before storing, like the character
    /// selections.
    /// </summary>
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM SelectedItemObject
    {
        get
        {
            return m_SelectedItemObject;
        }
        set
        {
            PrevSelectedItemObject = m_SelectedItemObject;
            m_SelectedItemObject = value;
        }
    }
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM PrevSelectedItemObject { get; set; }

    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM SelectedSubItemObject
    {
        get
        {
            return m_SelectedSubItemObject;
        }
        set
        {
            PrevSelectedSubItemObject = m_SelectedSubItemObject;
            m_SelectedSubItemObject = value;
        }
    }
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM PrevSelectedSubItemObject { get; set; }

    /// <summary>
    /// Same previous-value tracking; CalculateSoulStoneMaterial reads this through the UIManager's
    /// status window instance and returns early when it is null.
    /// </summary>
    public AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE SelectedSoulStoneObject
    {
        get
        {
            return m_SelectedSoulStoneObject;
        }
        set
        {
            PrevSelectedSoulStoneObject = m_SelectedSoulStoneObject;
            m_SelectedSoulStoneObject = value;
        }
    }
    public AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE PrevSelectedSoulStoneObject { get; set; }

    public AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE SelectedEvoStoneObject
    {
        get
        {
            return m_SelectedEvoStoneObject;
        }
        set
        {
            PrevSelectedEvoStoneObject = m_SelectedEvoStoneObject;
            m_SelectedEvoStoneObject = value;
        }
    }
    public AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE PrevSelectedEvoStoneObject { get; set; }

    /// <summary>
    /// These return the live internal lists, not copies: a later Calculate call clears and refills
    /// them in place and the Sort methods reorder them, so a caller holding a reference sees those
    /// changes.
    /// </summary>
    public List<CharacterInfoWrapper> SortedMaterialList { get { return m_lisMaterialObj; } }
    /// <summary>
    /// Champ and minimon subsets of SortedMaterialList, rebuilt only by SetMaterialChampList and
    /// SetMaterialMinimonList; ClearMaterial leaves them as they are.
    /// </summary>
    public List<CharacterInfoWrapper> SortedChampMaterial { get { return m_lisChampMaterial; } }
    public List<CharacterInfoWrapper> SortedMinimonMaterial { get { return m_lisMinimonMaterial; } }

    /// <summary>
    /// Filled by CalculateMaterial(item) and reordered by SortItemMaterial.
    /// </summary>
    public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> SortedItemMaterial { get { return m_lisItemMaterialObj; } }

    /// <summary>
    /// Filled by CalculateMaterial(character); no method in this class sorts it.
    /// </summary>
    public List<AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> SortedEvoStoneMaterial { get { return m_listEvoStoneMaterialObj; } }

    /// <summary>
    /// Read-only; ChangeMode is the way to change it, and that also resets the sub selection.
    /// </summary>
    public StatusWindow.Mode Mode { get { return m_Mode; } }
    #endregion

    public InventoryManager()
    {
        // Load reads the sort type and directions from SettingManager, so construction depends on
        // that singleton.
        Load();
    }

    /// <summary>
    /// //! Init
    /// </summary>
    /// <param name="trans"></param>
    public InventoryManager(Transform trans)
    {
        // Does the same as the parameterless constructor; the transform is not stored.
        Load();
    }

    /// <summary>
    /// //! Setting Load.
    /// </summary>
    public void Load()
    {
        // Every Load resets the animation toggle, whatever it was before.
        m_bToggleAnimation = false;

        // Ten tabs, matching the ten rows Sort walks and the ten scroll values.
        int nMaxSoltCount = 10;

        SelectedSortType = new Constants.SortType[nMaxSoltCount];
        for (int i = 0; i < nMaxSoltCount; ++i)
        {
            // Every tab starts from the same single saved sort type.
            SelectedSortType[i] = (Constants.SortType)MonoSingleton<SettingManager>.Instance.SortType;

            // A saved Default is rewritten to Grade in the settings, but the current entry keeps
            // Default. Trace: with Default saved, entry 0 reads Default and writes Grade back,
            // then entries 1 to 9 read Grade.
            if ((int)SelectedSortType[i] == (int)Constants.SortType.Default)
                MonoSingleton<SettingManager>.Instance.SortType = (int)Constants.SortType.Grade;
        }

        // Replaces the array built by the field initializer with the saved directions.
        SortAscend = MonoSingleton<SettingManager>.Instance.GetSortAscend();
    }

    /// <summary>
    /// //! Selected...
    /// </summary>
    public void Clear()
    {
        // Each selected setter copies the old value into its Prev property, so that Prev is set to
        // null right after; swapping the two lines would leave the old selection in Prev.
        SelectedObject = null;
        PrevSelectedObject = null;

        SelectedSubObject = null;
        PrevSelectedSubObject = null;

        SelectedItemObject = null;
        PrevSelectedItemObject = null;

        SelectedSubItemObject = null;
        PrevSelectedSubItemObject = null;

        SelectedSoulStoneObject = null;
        PrevSelectedSoulStoneObject = null;
    }

    /// <summary>
    /// //! UI 타입 변경.
    /// </summary>
    /// <param name="mode"></param>
    public void ChangeMode(StatusWindow.Mode mode)
    {
        // The Calculate methods read Mode, so this must run before them whenever the screen
        // changes.
        m_Mode = mode;

        // Going through the setter leaves the old sub selection in PrevSelectedSubObject.
        SelectedSubObject = null;
    }

    public void SelectSlot(CharacterInfoWrapper character)
    {
        // A null argument leaves both the current and the previous selection untouched.
        if (character == null)
        {
            return;
        }

        SelectedObject = character;         
    }

    //! 아이템의 인챈트를 위한 다른아이템 계산. - 희귀 전설...
    public void CalculateMaterial(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
    {
        // Clears all three material lists, including the character and evolution stone ones, not
        // only the item list.
        ClearMaterial();

        // Item blocks are reset before the rebuild so none carry over from the previous selection.
        MonoSingleton<ItemManager>.Instance.ClearBlock();

        //! Null 이면 전체리스트.
        if (itemObj == null )
        {
            // With no item selected, every owned item is listed and none is blocked, since the
            // block set was just cleared.
            m_lisItemMaterialObj.AddRange(MonoSingleton<ItemManager>.Instance.HaveItemList);
            return;
        }

        // selected..
        ItemInfo SelectItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
        // An id with no item info returns with the list empty.
        if (SelectItemInfo == null)
        {
            return;
        }

        // check - List.
        ItemInfo loopItemInfo = null;
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> lisHaveItem = MonoSingleton<ItemManager>.Instance.HaveItemList;
        for (int i = 0; i < lisHaveItem.Count; i++)
        {
            // 자기자신 재외.
            if (lisHaveItem[i].Serial == itemObj.Serial)
                continue;

            // info.
            loopItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(lisHaveItem[i].Id);
            if (loopItemInfo == null)
                continue;

            // 상위 등급 아이템은 재료가 될수 없음.
			if (SelectItemInfo.Grade < loopItemInfo.Grade)
			{
				// Applies in every mode: a candidate of higher grade than the selected item is
				// blocked but is still listed below.
				MonoSingleton<ItemManager>.Instance.AddBlock(lisHaveItem[i].Serial);
			}

            // Enchant.
            if (Mode == StatusWindow.Mode.Cube)
            {
                // type
                if (SelectItemInfo.Type != loopItemInfo.Type)
                {
                    // In Cube mode a candidate must match both type and grade. A higher-grade
                    // candidate fails the earlier check and the grade check here, so AddBlock can
                    // be called more than once for one serial; for example, selected grade 2
                    // against a same-type grade 3 candidate makes two calls.
                    MonoSingleton<ItemManager>.Instance.AddBlock(lisHaveItem[i].Serial);
                }

                // grade
                if (SelectItemInfo.Grade != loopItemInfo.Grade)
                {
                    MonoSingleton<ItemManager>.Instance.AddBlock(lisHaveItem[i].Serial);
                }
            }

            // Blocked items are still added; the ItemManager block set is what sets them apart.
            m_lisItemMaterialObj.Add(lisHaveItem[i]);
        }
    }

    //! 소울스톤의 강화를 위한 다른Actor 계산.
    public void CalculateSoulStoneMaterial()
    {
        // When no soul stone is selected the method returns before clearing, so the previous
        // material list and actor blocks stay.
        if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject == null)
        {
            return;
        }

        // Clears the material lists and then only the ActorManager blocks; item and evolution
        // stone blocks are left alone.
        ClearMaterial();

        MonoSingleton<ActorManager>.Instance.ClearBlock();

        ActorInfo liobjectInfo = null;

        // An unknown soul stone id returns after the clear, leaving the lists empty.
        SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);
        if (soulStoneInfo == null)
        {
            return;
        }

        // Only minimons are candidates here; champs are never considered.
        List<CharacterInfoWrapper> lisObj = MonoSingleton<ActorManager>.Instance.MyMinimonList;
        for (int i = 0; i < lisObj.Count; ++i)
        {
            // 장착중.
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(lisObj[i].Serial))
            {
                continue;
            }

            // 자기 자신.
            if (lisObj[i].Serial == SelectedObject.Serial)
            {
                continue;
            }

            // Reaching here means the candidate is unequipped and is not SelectedObject.
            // SelectedObject's Serial is read for every unequipped candidate, so it must be
            // non-null before this method runs.
            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)lisObj[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }

            // 최저 성증.
            if (liobjectInfo.RankType < Constants.RankType.Star4)
            {
                // Below four stars the minimon is skipped outright, neither listed nor blocked.
                continue;
            }

            // 스톤과 같은 진영.
            if (soulStoneInfo.AttributeType != liobjectInfo.AttributeType)
            {
                // A different attribute from the stone blocks the candidate, though it is still
                // listed below.
                MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
            }
            else
            {
                // 등급조건.
                switch (soulStoneInfo.SoulStoneGrade)
                {
                    // The stone grade fixes the exact star rank needed: Grade1 needs Star4, Grade2
                    // Star5, Grade3 and Grade4 Star6. For example, a Grade2 stone blocks a
                    // same-attribute Star6 minimon, since Star6 is not Star5. Any other stone
                    // grade blocks nothing here.
                    case Constants.SoulStoneType.Grade1:    // 별4개 충족.
                        {
                            if (liobjectInfo.RankType != Constants.RankType.Star4)
                            {
                                MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
                            }

                        }
                        break;
                    case Constants.SoulStoneType.Grade2:    // 별5개 충족.
                        {
                            if (liobjectInfo.RankType != Constants.RankType.Star5)
                            {
                                MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
                            }
                        }
                        break;
                    case Constants.SoulStoneType.Grade3:    // 별6개 충족.
                    case Constants.SoulStoneType.Grade4:    // 별6개 충족.
                        {
                            if (liobjectInfo.RankType != Constants.RankType.Star6)
                            {
                                MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
                            }
                        }
                        break;
                }                
            }

            // Every candidate that passed the skips is listed, blocked or not. The champ and
            // minimon split lists are not rebuilt by this method.
            m_lisMaterialObj.Add(lisObj[i]);
        }
    }

    //! 보유중인 몬스터인지, 재료상태 체크.
    public void CalculateMaterial()
    {
        string logTag = "CalculateMaterial() : {0}";

        // Unlike the other overloads, this one clears only the lists; the ActorManager block set
        // stays as it is.
        ClearMaterial();

        ActorInfo liobjectInfo = null;

        // A champ is skipped when it is equipped, has no info, is the account's delegate champ, or
        // is used in the abyss lineup.
        List<CharacterInfoWrapper> lisObj = MonoSingleton<ActorManager>.Instance.MyChampList;
        for (int i = 0; i < lisObj.Count; ++i)
        {
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(lisObj[i].Serial))
            {
                continue;
            }

            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)lisObj[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }

            //! 대표용사 불가.
            if (lisObj[i].Serial == MonoSingleton<AccountManager>.Instance.DelegateChampSerial)
            {
                continue;
            }

            // 어비스 라인업에 들어있다면 불가능.
            if (MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(lisObj[i].Serial) == true)
                continue;

            // Only Disassemble mode adds anything; in any other mode both loops skip every
            // candidate and the list stays empty.
            if (Mode == StatusWindow.Mode.Disassemble)
            {
                // 6성이상.
                if (liobjectInfo.RankType >= Constants.RankType.Star6)
                {
                    // Star6 or above at the maximum reinforce level qualifies, and character level
                    // is not part of this test. For example, a Star6 champ with ELv equal to
                    // MaxReinforceLevel but below MaxLevel is listed.
                    if ((long)lisObj[i].ELv == liobjectInfo.MaxReinforceLevel)
                        m_lisMaterialObj.Add(lisObj[i]);
                }
            }
        }

        // Minimons are skipped only when equipped or without info; the delegate and abyss checks
        // apply to champs alone. This overload does not rebuild the champ and minimon split lists.
        List<CharacterInfoWrapper> lisMinimon = MonoSingleton<ActorManager>.Instance.MyMinimonList;
        for (int i = 0; i < lisMinimon.Count; ++i)
        {
            // 장착중.
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(lisMinimon[i].Serial))
            {
                continue;
            }

            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)lisMinimon[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }
            if (Mode == StatusWindow.Mode.Disassemble) 
            {
                // 6성이상.
                if (liobjectInfo.RankType >= Constants.RankType.Star6)
                {
                    if ((long)lisMinimon[i].ELv == liobjectInfo.MaxReinforceLevel)
                        m_lisMaterialObj.Add(lisMinimon[i]);
                }
            }
        }
    }

    //! 선택된 캐릭터의 강화, 합성, 진화, 분해 재료 체크.
    public void CalculateMaterial(CharacterInfoWrapper character)
    {
        string logTag = "[AddMaterial()] : {0}";

        // A null argument returns before anything is cleared, so earlier lists and blocks stay.
        if (character == null)
        {
            return;
        }

        ClearMaterial();

        // Actor and evolution stone blocks are reset; item blocks are not touched.
        MonoSingleton<ActorManager>.Instance.ClearBlock();
        MonoSingleton<EvoStoneManager>.Instance.ClearBlock();

        ActorInfo selectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
        ActorInfo liobjectInfo = null;
        // An unknown selected id returns with the lists already cleared and the blocks reset.
        if (selectInfo == null)
        {
            return;
        }

        // Champ candidates pass the same skips as in CalculateMaterial(): equipped, no info,
        // delegate champ, abyss lineup.
        List<CharacterInfoWrapper> lisObj = MonoSingleton<ActorManager>.Instance.MyChampList;
        for (int i = 0; i < lisObj.Count; ++i)
        {
            // 장착중.
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(lisObj[i].Serial))
            {
                continue;
            }

            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)lisObj[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }

            //! 대표용사 불가.
            if (lisObj[i].Serial == MonoSingleton<AccountManager>.Instance.DelegateChampSerial)
            {
                continue;
            }

            // 어비스 라인업에 들어있다면 불가능.
            if (MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(lisObj[i].Serial) == true)
                continue;

            // The mode picks the rule. A break inside a case leaves the switch, so the self check
            // excludes the selected character without listing it. In any mode other than these
            // four, no characters are listed.
            switch (Mode)
            {
                case StatusWindow.Mode.Reinforcement:
                    {
                        // 자기 자신.
                        if (character.Serial == lisObj[i].Serial)
                            break;

                        // 상위 성급은 차단.
                        if (selectInfo.RankType < liobjectInfo.RankType)
                        {
                            // Reinforcement blocks a candidate of higher rank than the selected
                            // one but still lists it. For example, with a Star4 selected, a Star5
                            // candidate is blocked while Star3 or Star4 candidates stay free.
                            MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
                        }

                        m_lisMaterialObj.Add(lisObj[i]);
                    }
                    break;
                case StatusWindow.Mode.Compound:
                case StatusWindow.Mode.Evolution:
                    {
                        // 자기 자신.
                        if (character.Serial == lisObj[i].Serial)
                            break;

                        // 같은 성급만.
                        if (selectInfo.RankType != liobjectInfo.RankType)
                        {
                            // Compound and Evolution need the same rank, then both full level and
                            // full reinforce. Failing either test blocks the candidate, and
                            // failing both calls AddBlock twice.
                            MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
                        }

                        // Max_Level.
                        if (!(MonoSingleton<ActorManager>.Instance.IsMaxLevel(lisObj[i], liobjectInfo) && (long)lisObj[i].ELv == liobjectInfo.MaxReinforceLevel))
                        {
                            MonoSingleton<ActorManager>.Instance.AddBlock(lisObj[i].Serial);
                        }

                        m_lisMaterialObj.Add(lisObj[i]);
                    }
                    break;
                // Disassemble ignores the selected character: only Star6 or above candidates at
                // both MaxReinforceLevel and MaxLevel are listed, with no self check and no
                // blocking.
                case StatusWindow.Mode.Disassemble:
                    {
                        // 6성이상, 최대 강화, 최대 레벨.
                        if (liobjectInfo.RankType >= Constants.RankType.Star6 && (long)lisObj[i].ELv == liobjectInfo.MaxReinforceLevel && (uint)lisObj[i].Lv == liobjectInfo.MaxLevel)
                            m_lisMaterialObj.Add(lisObj[i]);
                    }
                    break;
            }
        }

        // Minimons follow the same mode rules but are skipped only when equipped or without info.
        List<CharacterInfoWrapper> lisMinimon = MonoSingleton<ActorManager>.Instance.MyMinimonList;
        for (int i = 0; i < lisMinimon.Count; ++i)
        {
            // 장착중.
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(lisMinimon[i].Serial))
            {
                continue;
            }

            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)lisMinimon[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }

            switch (Mode)
            {
                case StatusWindow.Mode.Reinforcement:
                    {
                        // 자기 자신.
                        if (character.Serial == lisMinimon[i].Serial)
                            break;

                        // 상위 성급은 차단.
                        if (selectInfo.RankType < liobjectInfo.RankType)
                        {
                            MonoSingleton<ActorManager>.Instance.AddBlock(lisMinimon[i].Serial);
                        }

                        m_lisMaterialObj.Add(lisMinimon[i]);
                    }
                    break;
                case StatusWindow.Mode.Compound:
                case StatusWindow.Mode.Evolution:
                    {
                        // 자기 자신.
                        if (character.Serial == lisMinimon[i].Serial)
                            break;

                        // 같은 성급만.
                        if (selectInfo.RankType != liobjectInfo.RankType)
                        {
                            MonoSingleton<ActorManager>.Instance.AddBlock(lisMinimon[i].Serial);
                        }

                        // Max_Level.
                        if (!(MonoSingleton<ActorManager>.Instance.IsMaxLevel(lisMinimon[i], liobjectInfo) && (long)lisMinimon[i].ELv == liobjectInfo.MaxReinforceLevel))
                        {
                            MonoSingleton<ActorManager>.Instance.AddBlock(lisMinimon[i].Serial);
                        }

                        m_lisMaterialObj.Add(lisMinimon[i]);
                    }
                    break;
                case StatusWindow.Mode.Disassemble:
                    {
                        // 6성이상, 최대 강화, 최대 레벨.
                        if (liobjectInfo.RankType >= Constants.RankType.Star6 && (long)lisMinimon[i].ELv == liobjectInfo.MaxReinforceLevel && (uint)lisMinimon[i].Lv == liobjectInfo.MaxLevel)
                            m_lisMaterialObj.Add(lisMinimon[i]);
                    }
                    break;
            }
        }

        // 진화석 체크.
        EvoStoneInfo evoStoneInfo = null;
        // Evolution stones are checked in every mode, Disassemble included. Each stone with known
        // info is listed, and it is blocked unless its attribute matches the selected character
        // and its grade either equals the rank as an integer or is Legendary. For example, a
        // matching attribute with rank and grade both casting to 5 stays free, while a Legendary
        // stone of another attribute is blocked.
        for (int i = 0; i < MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count; ++i)
        {
            evoStoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i].Id);
            if (evoStoneInfo == null)
            {
                continue;
            }

            // 같은 속성, 같은 등급 또는 전설 진화석만 사용 가능.
			if (!(selectInfo.AttributeType == evoStoneInfo.Attribute && ((int)selectInfo.RankType == (int)evoStoneInfo.Grade || evoStoneInfo.Grade == ItemManager.Grade.Legendary)))
			{
				MonoSingleton<EvoStoneManager>.Instance.AddBlock(MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i].Id);
			}

            m_listEvoStoneMaterialObj.Add(MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i]);
        }

        // Splits the finished list into champ and minimon lists, keeping its order.
        SetMaterialChampList();
        SetMaterialMinimonList();        
    }

    //! 에픽 진화재료 체크.
    public void CalculateEvoStoneSpirit()
    {
        // Neither clears the evolution stone blocks nor touches the lists. It adds a block for
        // every non-Epic stone with known info on top of whatever is already blocked, and leaves
        // Epic stones as they were.
        EvoStoneInfo evoStoneInfo = null;
        for (int i = 0; i < MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count; ++i)
        {
            evoStoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i].Id);
            if (evoStoneInfo == null)
            {
                continue;
            }

            // 에픽 아이템은 무시
            if (evoStoneInfo.Grade == ItemManager.Grade.Epic)
            {
                continue;
            }
            else
            {
                // 차단
                MonoSingleton<EvoStoneManager>.Instance.AddBlock(MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i].Id);
            }
        }
    }

	//! 진화석 체크.
	public void CalculuateEvoStone(AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE stone_Info)
	{
        // Blocks are cleared first, so a null or unknown stone returns with every stone unblocked.
        MonoSingleton<EvoStoneManager>.Instance.ClearBlock();

        if (stone_Info == null)
        {
            return;
        }

        // stone_Info.id == 정확하게 떨어나는 스톤Id가 아님.
        // 어튜리뷰트 + 그레이드(4,5) 의 스톤이 정해진 아이디....
        EvoStoneInfo stone = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)stone_Info.Id);
        if (stone == null)
        {
            return;
        }

        // Blocks every stone whose attribute or grade differs from the given one; the given stone
        // and its matches stay free, and the material lists are not touched.
        EvoStoneInfo evoStoneInfo = null;
        for (int i = 0; i < MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList.Count; ++i)
        {
            evoStoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i].Id);
            if (evoStoneInfo == null)
            {
                continue;
            }

            // 어튜리뷰트, 그레이드(4,5).
            if (stone.Attribute != evoStoneInfo.Attribute || stone.Grade != evoStoneInfo.Grade)
            {
                MonoSingleton<EvoStoneManager>.Instance.AddBlock(MonoSingleton<EvoStoneManager>.Instance.HaveEvolutionStoneList[i].Id);
            }
        }
    }

    public void ClearMaterial()
    {
        // Clears the combined, item and evolution stone lists; the champ and minimon split lists
        // change only when SetMaterialChampList and SetMaterialMinimonList run.
        m_lisMaterialObj.Clear();
        m_lisItemMaterialObj.Clear();

        m_listEvoStoneMaterialObj.Clear();
    }

    //! 현재 타입과 같은 캐릭터 인지.
    public bool IsEqualSelectedObject(CharacterInfoWrapper character)
    {
        // Compares by Serial, not by reference, and returns false when either side is null.
        if (SelectedObject != null)
        {
            if (character != null)
            {
                if (SelectedObject.Serial == character.Serial)
                {
                    return true;
                }
            }
        }

        return false;
    }

    //! 성별, 속성, 등급변경.
    public void SetTeamChange()
    {
        // Refreshes the status window first, then re-sorts and redraws the grids.
        MonoSingleton<UIManager>.Instance.StatusWindow.RefreshWindow();
        RefreshGrids(true);
    }

    public void SortGridByPrevWay(bool bSame = false)
    {
        // Reuses the current tab's sort type. With bSame false, Sort flips the direction, so a
        // plain call reverses the order; passing true keeps it.
        Sort(SelectedSortType[(int)CurrentType], bSame);
        
        RefreshGrids(true);
    }

    // 연금술, 조합솥.
    private bool[] GetSlotFlag(int nSlotNum)
    {
        // Returns three flags with only index nSlotNum set. For example, 1 gives false, true,
        // false, and a value outside 0..2 gives all false.
        int nSlotCount = 3;
        bool[] flags = new bool[nSlotCount];

        for (int i =0; i < nSlotCount; ++i)
        {
            if (i == nSlotNum)
            {
                flags[i] = true;
            }
            else
            {
                flags[i] = false;
            }        
        }

        return flags;
    }

    //! 미니몬 해제.
    public void UnEquipMinimon(int nSlot)
    {
        // clear minimon.

        MonoSingleton<ActorManager>.Instance.UnequipMinimon(nSlot);

        // Redraws without re-sorting, since bSort defaults to false.
        RefreshGrids();
    }

    public CharacterSlot[] GetMinimonSlot()
    {
        return null;
    }

    public int GetMinimonSlotNotEmpty()
    {
        return -1;
    }

    public int GetMinimonSlotIndex(ulong iID)
    {
        // Scans the three ActorManager.Minimons slots for a character with this serial, skipping
        // empty slots; 0 is returned when no slot holds it.
        for (int i = 0; i < 3; ++i)
        {
            if (null != MonoSingleton<ActorManager>.Instance.Minimons[i])
            {
                if (iID == MonoSingleton<ActorManager>.Instance.Minimons[i].CharacterInfo.Serial)
                {
                    return i;
                }
            }
        }

        return 0;
    }

    public int GetEmptyMinimonSlot()
    {
        // Returns the first null slot of the three, or int.MaxValue when all are filled, so
        // callers must check for that before using the result as an index.
        for (int i = 0; i < 3; ++i)
        {
            if (null == MonoSingleton<ActorManager>.Instance.Minimons[i])
            {
                return i;
            }
        }

        return int.MaxValue;
    }

    #region Sort.
    public void Sort(Constants.SortType sortType, bool bSame = false)
    {
        // Every tab row gets the same sort type, and the direction flag for that type is flipped
        // in each row unless bSame is set. For example, if the flags are false, Sort(Grade) makes
        // all ten true and a second call makes them false again.
        for (int i = 0; i < 10; ++i)
        {
            SelectedSortType[i] = sortType;

            if (bSame)
            {
                SortAscend[i, (int)sortType] = SortAscend[i, (int)sortType];
            }
            else
            {
                SortAscend[i, (int)sortType] = !SortAscend[i, (int)sortType];
            }
        }

		// Saves the type and the whole direction matrix, which Load reads back.
		MonoSingleton<SettingManager>.Instance.SortType = (int)sortType;
        MonoSingleton<SettingManager>.Instance.SetSortAscend(SortAscend);
    }

    //! 캐릭터 재료 정렬.
    public void SortCharMaterial(Constants.SortType sortType, bool ascending)
    {
        // An empty list returns before the filters and before the split lists are rebuilt, so
        // those keep their previous contents.
        if (m_lisMaterialObj == null || 0 >= m_lisMaterialObj.Count)
        {
            return;
        }

        // 정렬.
        switch (sortType)
        {
            case Constants.SortType.Grade:
                if (ascending)
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterGrade_Ascending);
                }
                else
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterGrade_Descending);
                }
                break;
            case Constants.SortType.Attribute:
                if (ascending)
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterAttribute_Ascending);
                }
                else
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterAttribute_Descending);
                }
                break;
            case Constants.SortType.Reinforcement:
                if (ascending)
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterReinforcement_Ascending);
                }
                else
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterReinforcement_Descending);
                }
                break;
            case Constants.SortType.Level:
                if (ascending)
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterLevel_Ascending);
                }
                else
                {
                    m_lisMaterialObj.Sort(Sorter.SortCharacterLevel_Descending);
                }
                break;
		}

		Sorter.FilterActorTeam();
		Sorter.FilterActorAbyss();
		Sorter.SortActorMoveToEnd();

		// Rebuilds the split lists after sorting so they follow the new order.
		SetMaterialChampList();
        SetMaterialMinimonList();
    }

    //! 아이템 재료 정렬.
    public void SortItemMaterial(Constants.SortType sortType, bool ascending)
    {
        // An empty list returns early. Items have no Level case, so Level leaves the order
        // unchanged.
        if (m_lisItemMaterialObj == null || 0 >= m_lisItemMaterialObj.Count)
        {
            return;
        }
        // 정렬.
        switch (sortType)
        {
            case Constants.SortType.Grade:
                if (ascending)
                {
                    m_lisItemMaterialObj.Sort(Sorter.SortItemGrade_Ascending);
                }
                else
                {
                    m_lisItemMaterialObj.Sort(Sorter.SortItemGrade_Descending);
                }
                break;
            case Constants.SortType.Attribute:
                if (ascending)
                {
                    m_lisItemMaterialObj.Sort(Sorter.SortItemAttribute_Ascending);
                }
                else
                {
                    m_lisItemMaterialObj.Sort(Sorter.SortItemAttribute_Descending);
                }
                break;
            case Constants.SortType.Reinforcement:
                if (ascending)
                {
                    m_lisItemMaterialObj.Sort(Sorter.SortItemReinforce_Ascending);
                }
                else
                {
                    m_lisItemMaterialObj.Sort(Sorter.SortItemReinforce_Descending);
                }
                break;
        }
    }

    /// <summary>
    /// //! 재정렬.
    /// </summary>
    /// <param name="bSort"></param>
    public void RefreshGrids(bool bSort = false)
    {        
        if (bSort)
        {
            // The current tab picks both the sort type and, from SortAscend, its direction.
            Constants.SortType selectType = SelectedSortType[(int)CurrentType];
            bool bAscend = SortAscend[(int)CurrentType, (int)selectType];

            LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
            // In a visit lobby, the VisitManager lists are sorted instead of the player's own
            // ActorManager lists; items and stones below are sorted either way.
            if (lobbyScene.IsVisit)
            {
                MonoSingleton<VisitManager>.Instance.Sort(Constants.ActorMainType.Champ, selectType, bAscend);
                MonoSingleton<VisitManager>.Instance.Sort(Constants.ActorMainType.Minimon, selectType, bAscend);
            }
            else
            {
                MonoSingleton<ActorManager>.Instance.Sort(Constants.ActorMainType.Champ, selectType, bAscend);
                MonoSingleton<ActorManager>.Instance.Sort(Constants.ActorMainType.Minimon, selectType, bAscend);
            }

            MonoSingleton<ItemManager>.Instance.Sort(selectType, bAscend);
            MonoSingleton<SoulStoneManager>.Instance.Sort(selectType, bAscend);
            MonoSingleton<EvoStoneManager>.Instance.Sort(selectType, bAscend);

            // The material lists follow the same type and direction, and SortCharMaterial also
            // rebuilds the split lists.
            SortItemMaterial(selectType, bAscend);
            SortCharMaterial(selectType, bAscend);

            // The scroll view is rebuilt only after a sort; the updates below run on every call.
            MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.InitScrollView();
		}

		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.UpdateScrollView();
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.UpdateInvenCount();
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.RefreshQuantity();
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.RefreshNews();
    }
    #endregion

    #region Inven Check.
    /// <summary>
    /// //! 검사.
    /// </summary>
    /// <param name="eOper"></param>
    /// <param name="character"></param>
    /// <param name="bErrorPopup"></param>
    /// <param name="iSlot"></param>
    /// <param name="usedCheck"></param>
    /// <returns></returns>
    public bool IsPossible(Operation eOper, CharacterInfoWrapper character, bool bErrorPopup = true, uint iSlot = 0, bool usedCheck = true)
    {
        // An empty string means allowed. Within each case the checks form else-if chains, so the
        // first failing condition decides which message is shown.
        string strErrorString = string.Empty;

        ActorInfo liobjectInfo = null;
        if (character == null)
        {
            // A null character or unknown id returns false without a popup.
            return false;
        }

        liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
        if (liobjectInfo == null)
        {
            return false;
        }

        switch (eOper)
        {
            #region Champ.
                case Operation.Join:
                {

					// A champ fails when it is the champ of the delegate team. A minimon fails
					// when the team manager reports the same kind already in the current team for
					// iSlot.
					if (liobjectInfo.ActorMainType == Constants.ActorMainType.Champ)
					{
						if (character.Serial == MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber))
						{
							strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotEquipSameChamp);
						}
					}
					else
					{
						if (MonoSingleton<ActorManager>.Instance.TeamManager.IsSameKind((uint)character.Id, MonoSingleton<ActorManager>.Instance.TeamManager.CurrentTeamID, iSlot))
						{
							strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotEquipSameMinim);
						}
					}
                }               
            	break;
            case Operation.Sell:
                {
                    // Checks run in this order: not saleable, equipped in a team, delegate champ,
                    // abyss lineup.
                    if (liobjectInfo.Saleable == false)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Cannot_Sale_Character);
                    }
                    // 팀장착.
                    else if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(character.Serial))
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Cannot_Sale_EquipCharacter);
                    }
                    else if (MonoSingleton<AccountManager>.Instance.DelegateChampSerial == character.Serial)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotSellDelegate);
                    }
                    // 어비스 라인업 제외.
                    else if (MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(character.Serial) == true)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AbyssMission_ChampUseForbid);
                    }
				}
                break;
			case Operation.Delegate:
                {
                    // A non-champ returns false with no popup, while a champ passes with no
                    // further check.
                    if (liobjectInfo.ActorMainType != Constants.ActorMainType.Champ)
                    {
                        return false;
                    }
                }
                break;
            case Operation.Compound:
                {
                    // Needs both full reinforce and full level; usedCheck false skips the equipped
                    // and abyss checks.
                    if (liobjectInfo.MaxReinforceLevel != (long)character.ELv || MonoSingleton<ActorManager>.Instance.IsMaxLevel(character, liobjectInfo) == false)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Compound_InvalidSpec);
                    }
                    else if(usedCheck && MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(character.Serial))
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoSynthesisEquipMinimon);
                    }
                    else if (usedCheck && MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(character.Serial) == true)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AbyssMission_ChampUseForbid);
                    }
				}
                break;
            case Operation.Evolution:
                {
                    if (liobjectInfo.MaxReinforceLevel != (long)character.ELv || MonoSingleton<ActorManager>.Instance.IsMaxLevel(character, liobjectInfo) == false)
                    {
                        // The message is filled with the actor's MaxLevel and MaxReinforceLevel.
                        strErrorString = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_EvoultionNeedCondition), liobjectInfo.MaxLevel, liobjectInfo.MaxReinforceLevel);
                    }
                    else if (usedCheck && MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(character.Serial))
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NoEvolveEquipMinimon);
                    }
                    else if (usedCheck && MonoSingleton<AccountManager>.Instance.DelegateChampSerial == character.Serial)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotEvolDelegate);
                    }
                    else if (usedCheck && MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(character.Serial) == true)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AbyssMission_ChampUseForbid);
                    }
                }
                break;
            case Operation.Reinforce:
                {
                    // At or above MaxReinforceLevel, further reinforcement is refused. For
                    // example, with MaxReinforceLevel 5, ELv 5 fails and ELv 4 passes.
                    if (liobjectInfo.MaxReinforceLevel <= (long)character.ELv)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reinforcement_MAX);
                    }
                }
                break;
            case Operation.Disassemble:
                {
                    // Needs full reinforce, Star6 or above and full level, then checks the
                    // delegate, the counts, equipping, gold and the abyss lineup in that order.
                    if ((long)character.ELv < liobjectInfo.MaxReinforceLevel || liobjectInfo.RankType < Constants.RankType.Star6 || liobjectInfo.MaxLevel > (uint)character.Lv)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotDisassemble);
                    }
                    else if (MonoSingleton<AccountManager>.Instance.DelegateChampSerial == character.Serial)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotDisassembleDelegate);
                    }
                    else if (MonoSingleton<ActorManager>.Instance.GetMyChampCount() > 130
                        || MonoSingleton<ActorManager>.Instance.GetMyMinimonCount() > 130)
                    {
                        // Refused when more than 130 champs or more than 130 minimons are held.
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_DisassembleInventoryIsFull);
                    }
                    else if (MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(character.Serial))
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotDisassembleEquiped);
                    }
                    else if ((uint)MonoSingleton<AccountManager>.Instance.Gold < TMConstants.DisassembleCost)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LackMoney);
                    }
                    else if (MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(character.Serial) == true)
                    {
                        strErrorString = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AbyssMission_ChampUseForbid);
                    }
				}
                break;
            #endregion
            // Operations with no case here, such as ItemEquip, ItemSell or ExpandInventory, pass.
            default:
                break;
        }

        if (string.IsNullOrEmpty(strErrorString) == false)
        {            
            // With bErrorPopup false, the check stays silent but still returns false.
            if (bErrorPopup)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(strErrorString);
            }

            return false;
        }

        return true;
    }

    /// <summary>
    /// //! 검사.
    /// </summary>
    /// <param name="eOper"></param>
    /// <param name="item"></param>
    /// <param name="bErrorPopup"></param>
    /// <returns></returns>
    public bool IsPossible(Operation eOper, AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item, bool bErrorPopup = true)
    {
        // Default marks that no error was found.
        StringTableId eErrorStr = StringTableId.Default;

        // 유효성.
        if (item == null)
        {
            return false;
        }

        // Info.
        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(item.Id);
        if (itemInfo == null)
        {
            return false;
        }

        switch (eOper)
        {
            case Operation.ItemEquip:
                {
                    if (MonoSingleton<ItemManager>.Instance.IsEquipItem(item.Serial))
                    {
                        eErrorStr = StringTableId.UI_Team_ItemAlreadyEquip;
                    }
                }
                break;
            case Operation.ItemSell:
                {
                    // The two sell checks are separate ifs, so the saleability message overwrites
                    // the equipped one. For example, an equipped unsaleable item shows
                    // UI_Team_Cannot_Sale_Item.
                    if (true == MonoSingleton<ItemManager>.Instance.IsEquipItem(item.Serial))
                    {
                        eErrorStr = StringTableId.UI_CannotSellEquipItem;
                    }

                    if (!itemInfo.Saleable)
                    {
                        eErrorStr = StringTableId.UI_Team_Cannot_Sale_Item;
                    }
                }
                break;
        }

        // 에러시 팝업.
        if (eErrorStr != StringTableId.Default)
        {
            if (bErrorPopup)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(eErrorStr));
            }

            return false;
        }

        return true;
    }

    public bool IsPossible(Operation eOper, Constants.InventoryType type, bool bErrorPopup = true)
    {
        StringTableId eErrorStr = StringTableId.Default;
        InventoryInfo invenInfo = null;
        
        switch (eOper)
        {
            case Operation.ExpandInventory:
                {
                    // At 132 or more slots, the inventory cannot grow further.
                    if (MonoSingleton<AccountManager>.Instance.GetInventoryCount(type) >= 132u)
                    {
                        eErrorStr = StringTableId.UI_Team_Inventory_MaxCount;
                    }
                    else
                    {
                        // 정보검색.  구매하려는 정보.
                        invenInfo = MonoSingleton<UIManager>.Instance.GetInventoryInfo(type, MonoSingleton<AccountManager>.Instance.GetInventoryCount(type));
                        // The price row is looked up by the current slot count, giving the cost of
                        // the next expansion; a missing row returns false without a popup.
                        if (invenInfo == null)
                        {
                            return false;
                        }

                        // Compares the price with the matching balance; Money has no check here,
                        // so it passes.
                        switch (invenInfo.PriceType)
                        {
                            case Constants.CurrecyType.Gold:
                                {
                                    if (invenInfo.PriceValue > (uint)MonoSingleton<AccountManager>.Instance.Gold)
                                    {
                                        eErrorStr = StringTableId.UI_Team_Shortage_Cost;
                                    }
                                }
                                break;
                            case Constants.CurrecyType.Crystal:
                                {
                                    if (invenInfo.PriceValue > (uint)MonoSingleton<AccountManager>.Instance.Crystal)
                                    {
                                        eErrorStr = StringTableId.UI_Team_Shortage_Cost;
                                    }
                                }
                                break;
                            case Constants.CurrecyType.Friendship:
                                {
                                    if (invenInfo.PriceValue > (uint)MonoSingleton<AccountManager>.Instance.FriendShipPoint)
                                    {
                                        eErrorStr = StringTableId.UI_Team_Shortage_Cost;
                                    }
                                }
                                break;
                            case Constants.CurrecyType.Money:
                                {

                                }
                                break;
                        }
                    }
                }
                break;
        }

        // 에러시 팝업.
        if (eErrorStr != StringTableId.Default)
        {
            if (bErrorPopup)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(eErrorStr));
            }

            return false;
        }

        return true;
    }

    // 인벤토리 확장 정보 팝업 문자열 얻기.
    public string GetInventoryExpandPopupString(InventoryInfo info)
    {
        string buffString = null;

        // Gold and Crystal build the message from the extend amount and a formatted price, while
        // Friendship and Money leave it null, so callers get null for those.
        switch (info.PriceType)
        {
            case Constants.CurrecyType.Gold:
                buffString = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Buy_Inventory), info.ExtendAmount, string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CardGold), info.PriceValue));
                break;
            case Constants.CurrecyType.Crystal:
                buffString = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Buy_Inventory), info.ExtendAmount, string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Reward_RewardCrystal), info.PriceValue));
                break;
            case Constants.CurrecyType.Friendship:
                break;
            case Constants.CurrecyType.Money:
                break;
        }

        return buffString;
    }
    #endregion

    #region Refresh List Data.
    /// <summary>
    /// //! 진화재료 챔프리스트 세팅.
    /// </summary>
    public void SetMaterialChampList()
    {
        ActorInfo liobjectInfo = null;

        // Rebuilt from scratch in the order of SortedMaterialList, keeping only champs; entries
        // with unknown info are dropped.
        m_lisChampMaterial.Clear();

        for (int i = 0; i < m_lisMaterialObj.Count; ++i)
        {
            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_lisMaterialObj[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }

            if (liobjectInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                m_lisChampMaterial.Add(m_lisMaterialObj[i]);
            }
        }
    }

    /// <summary>
    /// //! 진화재료 미니몬리스트 세팅.
    /// </summary>
    public void SetMaterialMinimonList()
    {
        ActorInfo liobjectInfo = null;

        // Same as the champ list but keeps minimons; between them, the two lists drop only entries
        // whose info is unknown or of another main type.
        m_lisMinimonMaterial.Clear();

        for (int i = 0; i < m_lisMaterialObj.Count; ++i)
        {
            liobjectInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_lisMaterialObj[i].Id);
            if (liobjectInfo == null)
            {
                continue;
            }

            if (liobjectInfo.ActorMainType == Constants.ActorMainType.Minimon)
            {
                m_lisMinimonMaterial.Add(m_lisMaterialObj[i]);
            }
        }
    }
    #endregion
}
