/*
 * Lets the player fill three guild raid parties of four slots each before starting the raid. Party
 * p uses flat slots p*4 to p*4+3: the first holds a champ, the other three minimons. Serials are
 * read and written through SettingManager, where 0 means empty. The inventory shows the current
 * tab's characters not already placed. Joining refuses a second member of the same evolution set
 * and takes an empty slot, favouring the current party; clicking a filled slot removes its member.
 * Each change ends in UpdateList, which redraws the list, markers and slots.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildRaidReadyWindow : BaseWindow
{
    /// <summary>
    /// Picks which list UpdateList shows, and which slot kind CaculateCurrentParty checks for room.
    /// </summary>
    public enum TabKind
    {
        Tab_Champ = 0,
        Tab_Minimon
    };

    CustomScrollView m_CharacterScrollView = null;
    UILabel m_lblMissionName = null;
    UILabel m_lblBossName = null;
    UISprite m_spBossThumnail = null;
    UISprite m_spBossAttribute = null;

    GameObject m_goChampHighLight = null;
    GameObject m_goMinimonHighLight = null;

    TabKind m_CurrentTab = TabKind.Tab_Champ;
    /// <summary>
    /// Party 0 to 2 (A to C) whose marker is lit and whose slots are tried first when joining.
    /// </summary>
    int m_CurrentParty = 0;

    /// <summary>
    /// Flat index party * m_partyCharacterCount + position; for example, the third position of
    /// party B is 1*4+2 = 6.
    /// </summary>
    CharacterUI[] m_arrGuildRaidPartySlots = null;
    /// <summary>
    /// Selection marker per party, lit only for m_CurrentParty in UpdateList.
    /// </summary>
    GameObject[] m_listSelectPartyObject = new GameObject[3];
    List<CharacterInfoWrapper> m_listCharacter = new List<CharacterInfoWrapper>();

    /// <summary>
    /// Slots per party. Flat indexes depend on it, while LeaveCharacter divides by a literal 4 and
    /// the party loops use a literal 3.
    /// </summary>
    int m_partyCharacterCount = 4;

    #region implementation for BaseWindow
    //---------------------------------------------------------------------------------------------
    protected override void Init()
    {
        base.Init();

        m_arrGuildRaidPartySlots = new CharacterUI[3 * m_partyCharacterCount];

        Transform tf = this.transform;

        m_CharacterScrollView = tf.Find("Inventory/InventoryScrollView/Panel").GetComponent<CustomScrollView>();
        m_lblMissionName = tf.Find("LabelMissionName").GetComponent<UILabel>();
        m_lblBossName = tf.Find("LabelBossName").GetComponent<UILabel>();
        m_spBossThumnail = tf.Find("BossPortrait").GetComponent<UISprite>();
        m_spBossAttribute = tf.Find("BossAttribute").GetComponent<UISprite>();

        m_goChampHighLight = tf.Find("Inventory/ButtonChamp/HighLight").gameObject;
        m_goMinimonHighLight = tf.Find("Inventory/ButtonMinimon/HighLight").gameObject;

        // Array order matches m_CurrentParty: 0 is A, 1 is B, 2 is C.
        m_listSelectPartyObject[0] = tf.Find("TeamSlot_A/ToggleTeamSelect/Sellect").gameObject;
        m_listSelectPartyObject[1] = tf.Find("TeamSlot_B/ToggleTeamSelect/Sellect").gameObject;
        m_listSelectPartyObject[2] = tf.Find("TeamSlot_C/ToggleTeamSelect/Sellect").gameObject;

        m_arrGuildRaidPartySlots[0] = tf.Find("TeamSlot_A/Slot1/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[1] = tf.Find("TeamSlot_A/Slot2/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[2] = tf.Find("TeamSlot_A/Slot3/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[3] = tf.Find("TeamSlot_A/Slot4/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[4] = tf.Find("TeamSlot_B/Slot1/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[5] = tf.Find("TeamSlot_B/Slot2/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[6] = tf.Find("TeamSlot_B/Slot3/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[7] = tf.Find("TeamSlot_B/Slot4/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[8] = tf.Find("TeamSlot_C/Slot1/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[9] = tf.Find("TeamSlot_C/Slot2/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[10] = tf.Find("TeamSlot_C/Slot3/CharacterUI").GetComponent<CharacterUI>();
        m_arrGuildRaidPartySlots[11] = tf.Find("TeamSlot_C/Slot4/CharacterUI").GetComponent<CharacterUI>();

        // Gives each slot's GuildRaidPartySlot this window so its clicks reach OnClickPartySlot;
        // the index it reports is its own public SlotIndex, not assigned here.
        tf.Find("TeamSlot_A/Slot1").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_A/Slot2").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_A/Slot3").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_A/Slot4").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_B/Slot1").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_B/Slot2").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_B/Slot3").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_B/Slot4").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_C/Slot1").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_C/Slot2").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_C/Slot3").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
        tf.Find("TeamSlot_C/Slot4").GetComponent<GuildRaidPartySlot>().SetReadyWindow(this);
    }
    //---------------------------------------------------------------------------------------------
    public override void Open()
    {
        base.Open();

        // Repeat is turned off on every opening.
        MonoSingleton<BattleManager>.Instance.SetRepeat(false);

        UpdateMissionInfo();
        // Tab and current party are not reset here, so they carry over from the previous opening;
        // only the scroll goes back to the top.
        UpdateList(false);
    }
    #endregion

    void UpdateMissionInfo()
    {
        GuildRaidStageInfo guildRaidStageInfo = null;
        // Without GuildRaidInfo, the labels keep whatever they showed before.
        if (MonoSingleton<StageManager>.Instance.GuildRaidInfo != null)
            guildRaidStageInfo = MonoSingleton<StageManager>.Instance.GetGuildRaidStageInfoByDayOfWeek(MonoSingleton<StageManager>.Instance.GuildRaidInfo.DayOfWeek);

        if (guildRaidStageInfo != null)
        {
            m_lblMissionName.text = MonoSingleton<UIManager>.Instance.GetUIString(guildRaidStageInfo.NameID,
                                                                                  Constants.Language.Count);
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(guildRaidStageInfo.BossID);
            // The mission name is set even when the boss actor is missing; the boss fields then
            // keep old values.
            if (actorInfo != null)
            {
                m_lblBossName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name,
                                                                                   Constants.Language.Count);
                m_spBossThumnail.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
                m_spBossThumnail.spriteName = actorInfo.ThumbnailIcon;
                m_spBossAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
            }
        }
    }

    /// <summary>
    /// The default keeps the scroll bar where it was. Open and the tab clicks pass false, which
    /// sets it to 0 after the reset.
    /// </summary>
    void UpdateList(bool keepScrollValue = true)
    {
        float scrollValue = 0f;
        if (keepScrollValue)
            scrollValue = m_CharacterScrollView.verticalScrollBar.value;

        m_listCharacter.Clear();

        switch (m_CurrentTab)
        {
            case TabKind.Tab_Champ:
                {
                    m_listCharacter.AddRange(MonoSingleton<ActorManager>.Instance.MyChampList);
                    m_goChampHighLight.SetActive(true);
                    m_goMinimonHighLight.SetActive(false);
                    break;
                }
                
            case TabKind.Tab_Minimon:
                {
                    m_listCharacter.AddRange(MonoSingleton<ActorManager>.Instance.MyMinimonList);
                    m_goChampHighLight.SetActive(false);
                    m_goMinimonHighLight.SetActive(true);
                    break;
                }
        }

        // Serials already placed in any party, used to hide those characters from the list.
        var joinedSlot = MonoSingleton<SettingManager>.Instance.GetGuildRaidPartyList();
        var listCount = m_listCharacter.Count;
        // Walks backwards so each RemoveAt shifts only entries already checked. Null entries are
        // kept and go on to the sort.
        for (int i = listCount - 1; i >= 0; --i)
        {
            if (m_listCharacter[i] == null)
                continue;

            if (joinedSlot.Contains(m_listCharacter[i].Serial) == true)
            {
                m_listCharacter.RemoveAt(i);
            }
        }

        m_listCharacter.Sort(Sorter.SortCharacter_Simple);

        // The scroll view is rebuilt with the new count, and ChangeChampGrid fills each item by
        // index.
        m_CharacterScrollView.Init(m_listCharacter.Count, ChangeChampGrid);
        m_CharacterScrollView.ResetPosition();
        // Applied after ResetPosition so the saved value wins; with keepScrollValue false this is
        // 0.
        m_CharacterScrollView.verticalScrollBar.value = scrollValue;

        for (int i = 0; i < 3; ++i)
        {
            if (m_listSelectPartyObject[i] == null)
                continue;

            if (m_CurrentParty == i)
            {
                m_listSelectPartyObject[i].SetActive(true);
            }
            else
            {
                m_listSelectPartyObject[i].SetActive(false);
            }
        }

        for (int party = 0; party < 3; ++party)
        {
            for (int partySlot = 0; partySlot < m_partyCharacterCount; ++partySlot)
            {
                // For example, party 2, position 1 gives 2*4+1 = 9.
                int slotIndex = party * m_partyCharacterCount + partySlot;
                ulong serial = MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(slotIndex);
                if (serial == 0)
                {
                    m_arrGuildRaidPartySlots[slotIndex].gameObject.SetActive(false);
                }
                else
                {
                    CharacterInfoWrapper character = null;
                    // Position 0 is looked up among own champs and the other positions among own
                    // minimons.
                    if(partySlot == 0)
                    {
                        character = MonoSingleton<ActorManager>.Instance.GetMyChamp(serial);
                    }
                    else
                    {
                        character = MonoSingleton<ActorManager>.Instance.GetMyMinimon(serial);
                    }

                    if (character == null)
                    {
                        m_arrGuildRaidPartySlots[slotIndex].gameObject.SetActive(false);
                        // A serial not found among own characters is cleared in the settings, so
                        // stale entries drop out of the saved parties.
                        MonoSingleton<SettingManager>.Instance.SetGuildRaidParty(slotIndex, 0);
                    }
                    else
                    {
                        m_arrGuildRaidPartySlots[slotIndex].gameObject.SetActive(true);
                        m_arrGuildRaidPartySlots[slotIndex].SetCharacterInfo(character, 0);
                    }
                }
            }
        }
    }

    void ChangeChampGrid(UIListItem item, int index)
    {
        // Items past the list's end are left as they were.
        if (index >= m_listCharacter.Count)
            return;

        GridParam gridParam = new GridParam();
        gridParam.Character = m_listCharacter[index];

        CharacterGrid grid = item.Target.GetComponent<CharacterGrid>();
        grid.Kind = CharacterGrid.UseKind.UseKind_GuildRaid;
        grid.SetCharacterInfo(gridParam);
    }

    /// <summary>
    /// A champ is compared only with the three champ slots, and a minimon only with the nine
    /// minimon slots; other main types never clash. It returns true on the first matching evolution
    /// set.
    /// </summary>
    bool AlreadyJoinSameEvolSet(ActorInfo actorInfo)
    {
        if (actorInfo == null)
            return false;

        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            for (int i = 0; i < 3; ++i)
            {
                ulong champSerial = MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(i * m_partyCharacterCount);
                if (champSerial == 0)
                    continue;

                var champ = MonoSingleton<ActorManager>.Instance.GetMyChamp(champSerial);
                if (champ == null)
                    continue;

                var champInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)champ.Id);
                if (champInfo == null)
                    continue;

                if (champInfo.EvolutionSet == actorInfo.EvolutionSet)
                    return true;
            }
        }
        else if (actorInfo.ActorMainType == Constants.ActorMainType.Minimon)
        {
            for (int i = 0; i < 3; ++i)
            {
                for (int j = 0; j < 3; ++j)
                {
                    // The +1 skips the champ slot; for example, i=1 and j=2 give 4+2+1 = 7, the
                    // last minimon slot of party B.
                    int minimonSlot = i * m_partyCharacterCount + j + 1;
                    ulong minimonSerial = MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(minimonSlot);
                    if (minimonSerial == 0)
                        continue;

                    var minimon = MonoSingleton<ActorManager>.Instance.GetMyMinimon(minimonSerial);
                    if (minimon == null)
                        continue;

                    var minimonInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)minimon.Id);
                    if (minimonInfo == null)
                        continue;

                    if (minimonInfo.EvolutionSet == actorInfo.EvolutionSet)
                        return true;
                }
            }
        }

        return false;
    }

    public void LeaveCharacter(int slotIndex)
    {
        ulong serial = MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(slotIndex);
        if (serial == 0)
            return;

        MonoSingleton<SettingManager>.Instance.SetGuildRaidParty(slotIndex, 0);
        // The literal 4 matches m_partyCharacterCount, so slot 6 selects party 1. Focus moves to
        // the party that just gained room.
        m_CurrentParty = slotIndex / 4;
        UpdateList();
    }

    public void JoinCharacter(CharacterInfoWrapper CharacterObject)
    {
        if (CharacterObject == null)
            return;

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)CharacterObject.Id);
        if (actorInfo == null)
            return;

        // Checked before any slot search, so a duplicate gets its own popup even when every slot
        // is full.
        if (AlreadyJoinSameEvolSet(actorInfo))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ErrorPopup_SameCharacter,
                                                              Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
            return;
        }

        int empthSlot = -1;
        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            empthSlot = GetEmptyChampSlotIndex();
        }
        else if (actorInfo.ActorMainType == Constants.ActorMainType.Minimon)
        {
            empthSlot = GetEmptyMinimonSlotIndex();
        }

        // With no slot of its own kind left anywhere, the window switches to the other tab if that
        // kind still has room, and the character is not placed. The full popup appears only when
        // both kinds are full.
        if (empthSlot == -1)
        {
            if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                if (GetEmptyMinimonSlotIndex() != -1)
                {
                    OnClickMinimonTab();
                    return;
                }
            }
            else if (actorInfo.ActorMainType == Constants.ActorMainType.Minimon)
            {
                if (GetEmptyChampSlotIndex() != -1)
                {
                    OnClickChampTab();
                    return;
                }
            }

            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_FullSlot,
                                                              Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
            return;
        }

        MonoSingleton<SettingManager>.Instance.SetGuildRaidParty(empthSlot, CharacterObject.Serial);
        // After placing, focus may move to the next party with room for the current tab's kind.
        CaculateCurrentParty();
        UpdateList(true);
    }

    /// <summary>
    /// The current party's champ slot comes first, then the other parties in order A, B, C. For
    /// example, with B current and filled and A empty, this returns 0.
    /// </summary>
    int GetEmptyChampSlotIndex()
    {
        int returnSlot = -1;
        if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(m_CurrentParty * m_partyCharacterCount) == 0)
        {
            returnSlot = m_CurrentParty * m_partyCharacterCount;
        }

        if (returnSlot == -1)
        {
            for (int party = 0; party < 3; ++party)
            {
                if (m_CurrentParty == party)
                    continue;

                int slot = party * m_partyCharacterCount;
                if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(party * m_partyCharacterCount) == 0)
                {
                    returnSlot = slot;
                    break;
                }
            }
        }

        return returnSlot;
    }

    /// <summary>
    /// The current party's three minimon slots come first, then each other party's in order A, B,
    /// C; the first empty slot found wins, and -1 means none.
    /// </summary>
    int GetEmptyMinimonSlotIndex()
    {
        int returnSlot = -1;
        for (int i = 0; i < 3; ++i)
        {
            int slot = m_CurrentParty * m_partyCharacterCount + 1 + i;
            if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(slot) == 0)
            {
                returnSlot = slot;
                break;
            }
        }

        if (returnSlot == -1)
        {
            for (int party = 0; party < 3; ++party)
            {
                if (m_CurrentParty == party)
                    continue;

                for (int i = 0; i < 3; ++i)
                {
                    int slot = party * m_partyCharacterCount + 1 + i;
                    if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(slot) == 0)
                    {
                        returnSlot = slot;
                        break;
                    }
                }

                // The inner break leaves only the slot loop, so this stops the party loop too.
                if (returnSlot != -1)
                    break;
            }
        }

        return returnSlot;
    }

    /// <summary>
    /// Moves focus only when the current party has no room for the current tab's kind, choosing the
    /// first other party that has room; if none has room, focus stays. For example, on the champ
    /// tab with A's champ set and B's empty, focus goes to B.
    /// </summary>
    public void CaculateCurrentParty()
    {
        int changeParty = -1;
        if (m_CurrentTab == TabKind.Tab_Minimon)
        {
            bool partyIsFull = true;
            for (int i = 0; i < 3; ++i)
            {
                int slot = m_CurrentParty * m_partyCharacterCount + 1 + i;
                if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(slot) == 0)
                {
                    partyIsFull = false;
                    break;
                }
            }

            // The current party still has a free minimon slot, so focus stays.
            if (partyIsFull == false)
                return;

            // The loop condition ends the party loop once a party is found, since the inner break
            // leaves only the slot loop.
            for (int party = 0; party < 3 && changeParty == -1; ++party)
            {
                if (m_CurrentParty == party)
                    continue;

                for (int i = 0; i < 3; ++i)
                {
                    int slot = party * m_partyCharacterCount + 1 + i;
                    if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(slot) == 0)
                    {
                        changeParty = party;
                        break;
                    }
                }
            }
        }
        else if (m_CurrentTab == TabKind.Tab_Champ)
        {
            if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(m_CurrentParty * m_partyCharacterCount) == 0)
                return;

            for (int party = 0; party < 3; ++party)
            {
                if (m_CurrentParty == party)
                    continue;

                if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(party * m_partyCharacterCount) == 0)
                {
                    changeParty = party;
                    break;
                }
            }
        }

        if (changeParty != -1)
        {
            m_CurrentParty = changeParty;
        }
    }

    public void OnClickChampTab()
    {
        if (m_CurrentTab == TabKind.Tab_Champ)
            return;

        m_CurrentTab = TabKind.Tab_Champ;
        // A tab switch restarts at party A and then moves on if A has no room for that kind.
        m_CurrentParty = 0;
        CaculateCurrentParty();
        UpdateList(false);
    }

    public void OnClickMinimonTab()
    {
        if (m_CurrentTab == TabKind.Tab_Minimon)
            return;

        m_CurrentTab = TabKind.Tab_Minimon;
        m_CurrentParty = 0;
        CaculateCurrentParty();
        UpdateList(false);
    }

    public void OnClickTeamA()
    {
        // An explicit team choice keeps the scroll position and skips CaculateCurrentParty.
        m_CurrentParty = 0;
        UpdateList();
    }

    public void OnClickTeamB()
    {
        m_CurrentParty = 1;
        UpdateList();
    }

    public void OnClickTeamC()
    {
        m_CurrentParty = 2;
        UpdateList();
    }

    public void OnClickPartySlot(int index)
    {
        // Any click on a filled slot removes its member; an empty slot does nothing.
        LeaveCharacter(index);
    }

    public void OnClickStart()
    {
        // The window sends only the request; the parties stay where SettingManager holds them.
        MonoSingleton<StageManager>.Instance.RequestGuildRaidStart();
    }
}
