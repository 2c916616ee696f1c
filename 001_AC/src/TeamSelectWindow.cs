/*
 * Shows one team's champ and three minimon slots and lets the player step between teams.
 * SetTeamInfo does the work: it stores the team number locally and in
 * AccountManager.DelegateTeamNumber, fills each slot from the serials TeamManager holds, calls
 * TeamManager.ChangeTeam, fires CallbackSetTeam and writes the team level label. The left and
 * right handlers pick the neighbouring team, redraw through SetTeamInfo and then send the choice
 * to the server. OnClickTeam opens the status window with Refresh as its callback, and Refresh
 * redraws from the shared DelegateTeamNumber.
 */
using UnityEngine;

public class TeamSelectWindow : BaseWindow
{
    private string			LogTag						= "TeamSelectWindow : {0}";

    private uint            m_TeamNumber;
    private UILabel         m_lblTeamLV;
    /// <summary>
    /// Sized by CharacterSlotType.Count and indexed by the enum cast to int. Init fills only the
    /// Champ and Minimon1 to Minimon3 entries.
    /// </summary>
    private CharacterUI[]   m_CharacterSlots    = new CharacterUI[(int)Constants.CharacterSlotType.Count];

    public delegate void OnSetTeam(uint teamNumber);
    /// <summary>
    /// Invoked at the end of every SetTeamInfo with the new team number, after ChangeTeam and
    /// before the level label is written.
    /// </summary>
    public OnSetTeam        CallbackSetTeam;


    public uint TeamNumber
    {
        get
        {
            return m_TeamNumber;
        }
    }

    protected override void Init()
    {
        base.Init();

        // The paths are fixed to the window's prefab hierarchy. If a node is renamed, Find returns
        // null and GetComponent throws here.
        m_lblTeamLV = base.transform.Find("Root/LabelTeamLV").GetComponent<UILabel>();

        m_CharacterSlots[(int)Constants.CharacterSlotType.Champ]    = base.transform.Find("Root/SlotChamp/CharacterUI").GetComponent<CharacterUI>();
        m_CharacterSlots[(int)Constants.CharacterSlotType.Minimon1] = base.transform.Find("Root/Slot1/CharacterUI").GetComponent<CharacterUI>();
        m_CharacterSlots[(int)Constants.CharacterSlotType.Minimon2] = base.transform.Find("Root/Slot2/CharacterUI").GetComponent<CharacterUI>();
        m_CharacterSlots[(int)Constants.CharacterSlotType.Minimon3] = base.transform.Find("Root/Slot3/CharacterUI").GetComponent<CharacterUI>();

        
    }

    public void SetTeamInfo(uint teamNumber)
    {
        ulong uCharacterSerial = 0;
        CharacterInfoWrapper objCharacter = null;

        // SetTeamInfo can be called before the window has run Init, so the slot lookups are done
        // here first when needed.
        if (!m_Init)
        {
            Init();
        }

        m_TeamNumber = teamNumber;

        // Publishes the team to AccountManager, which is where Refresh and TeamTotalInfoWindow
        // read the current team from.
        MonoSingleton<AccountManager>.Instance.DelegateTeamNumber = teamNumber;

        uCharacterSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(teamNumber);
        // The champ serial is not checked for 0. Whatever GetMyChamp returns goes straight to
        // SetSlotInfo, where null hides the slot.
        objCharacter = MonoSingleton<ActorManager>.Instance.GetMyChamp(uCharacterSerial);

        SetSlotInfo(Constants.CharacterSlotType.Champ, objCharacter);

        // Minimon indexes 0, 1 and 2 map to Minimon1, Minimon2 and Minimon3. A serial of 0 means
        // an empty slot, which is hidden without a lookup.
        uCharacterSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetMinimonSerial(teamNumber, 0);

        if (uCharacterSerial != 0)
        {
            objCharacter = MonoSingleton<ActorManager>.Instance.GetMyMinimon(uCharacterSerial);
            SetSlotInfo(Constants.CharacterSlotType.Minimon1, objCharacter);
        }
        else
            SetSlotInfo(Constants.CharacterSlotType.Minimon1, null);

        uCharacterSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetMinimonSerial(teamNumber, 1);
        if (uCharacterSerial != 0)
        {
            objCharacter = MonoSingleton<ActorManager>.Instance.GetMyMinimon(uCharacterSerial);
            SetSlotInfo(Constants.CharacterSlotType.Minimon2, objCharacter);
        }
        else
            SetSlotInfo(Constants.CharacterSlotType.Minimon2, null);

        uCharacterSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetMinimonSerial(teamNumber, 2);
        if (uCharacterSerial != 0)
        {
            objCharacter = MonoSingleton<ActorManager>.Instance.GetMyMinimon(uCharacterSerial);
            SetSlotInfo(Constants.CharacterSlotType.Minimon3, objCharacter);
        }
        else
            SetSlotInfo(Constants.CharacterSlotType.Minimon3, null);
        

        // GetTeamLevel below takes no team argument and is read after this call.
        MonoSingleton<ActorManager>.Instance.TeamManager.ChangeTeam();

        if (CallbackSetTeam != null)
            CallbackSetTeam(m_TeamNumber);
        
        // The format string comes from the string table, and the team level fills its first
        // placeholder.
        m_lblTeamLV.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Level, Constants.Language.Count), MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamLevel());
    }

    /// <summary>
    /// A null character hides the slot's GameObject. Otherwise the slot is shown and given the
    /// character, with 0 as the second argument.
    /// </summary>
    private void SetSlotInfo(Constants.CharacterSlotType slotType, CharacterInfoWrapper characterObject)
    {

        if(characterObject == null)
        {
            m_CharacterSlots[(int)slotType].gameObject.SetActive(false);
        }
        else
        {
            m_CharacterSlots[(int)slotType].gameObject.SetActive(true);
            m_CharacterSlots[(int)slotType].SetCharacterInfo(characterObject, 0);

        }
    }

    public void OnClickTeam()
    {
        // Sets IsBackToStage before opening the status window, and passes Refresh as the status
        // window's callback.
        MonoSingleton<StageManager>.Instance.IsBackToStage = true;
        MonoSingleton<UIManager>.Instance.StatusWindowOpen(true, Refresh);

    }


    public void OnClickLeftTeam()
    {
        // m_TeamNumber is assigned here and assigned again inside SetTeamInfo. The local redraw
        // happens before the server request, so the screen changes without waiting on the network.
        m_TeamNumber = MonoSingleton<ActorManager>.Instance.TeamManager.GetPrevTeamNumber(m_TeamNumber);
        SetTeamInfo(m_TeamNumber);
        MonoSingleton<NetworkManager>.Instance.RequestSetSelectTeam(m_TeamNumber);
    }

    public void OnClickRightTeam()
    {
        // Mirrors OnClickLeftTeam, but steps to the next team instead.
        m_TeamNumber = MonoSingleton<ActorManager>.Instance.TeamManager.GetNextTeamNumber(m_TeamNumber);
        SetTeamInfo(m_TeamNumber);
        MonoSingleton<NetworkManager>.Instance.RequestSetSelectTeam(m_TeamNumber);
    }


    public void Refresh()
    {
        // Reads DelegateTeamNumber rather than m_TeamNumber, so a team changed elsewhere through
        // AccountManager is picked up.
        SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
        if (MonoSingleton<UIManager>.Instance.StatusWindow != null)
        {
            // Clears the status window's CallbackClose, only when that window exists, so this
            // handler does not stay attached to it.
            MonoSingleton<UIManager>.Instance.StatusWindow.CallbackClose = null;
        }
    }
    
}
