/*
 * Drives the lobby team status panel, which shows one team's champion and three minimon slots
 * together with its stats, passive skill icons, team name, page marker and slot locks. Each lookup
 * branches on LobbySceneManager.IsVisit: VisitManager data is read when visiting another player,
 * and ActorManager or AccountManager data otherwise. RefreshWindow is the central redraw. It runs
 * when the Messenger message "TeamStatusWindow.RefreshWindow" arrives or when a character is set,
 * and it then raises the static OnRefresh event. Team paging only moves the delegate team number
 * and redraws the name and marker, then hands off to the inventory manager. TeamTopWindow picks
 * which top menu and single character sub-button to show from the inventory type and the selected
 * actor's rank.
 */
using UnityEngine;
using AC;

/// <summary>
/// Holds the champion slot and the three minimon slots of one team panel and answers whether a
/// given serial sits in them.
/// </summary>
public class TeamInfo
{
    CharacterSlot m_ChampSlot;
    CharacterSlot[] m_MiniMSlot;

    /// <summary>
    /// Leaves both slot fields null, so UnEquipAll would throw until the properties are assigned.
    /// </summary>
    public TeamInfo() { }
    /// <summary>
    /// Expects children named ChampSlot, Slot1, Slot2 and Slot3 under the given transform, each
    /// carrying a CharacterSlot. The minimon array is always sized three to match the loops below.
    /// </summary>
    public TeamInfo(Transform transform)
    {
        m_ChampSlot = transform.Find("ChampSlot").GetComponent<CharacterSlot>();

        m_MiniMSlot = new CharacterSlot[3];
        m_MiniMSlot[0] = transform.Find("Slot1").GetComponent<CharacterSlot>();
        m_MiniMSlot[1] = transform.Find("Slot2").GetComponent<CharacterSlot>();
        m_MiniMSlot[2] = transform.Find("Slot3").GetComponent<CharacterSlot>();
    }
    public CharacterSlot ChampSlot { get { return m_ChampSlot; } set { m_ChampSlot = value; } }
    public CharacterSlot[] MinimonSlot { get { return m_MiniMSlot; } set { m_MiniMSlot = value; } }

    public void UnEquipAll()
    {
        m_ChampSlot.UnEquip();
        for (int i = 0; i < 3; ++i)
        {
            m_MiniMSlot[i].UnEquip();
        }
    }

    /// <summary>
    /// Matches on the character's Serial rather than its actor Id, and returns false when the slot
    /// or its character is null.
    /// </summary>
    public bool IsEquipedChamp(ulong ID)
    {
        if (m_ChampSlot != null && m_ChampSlot.CharacterObject != null &&
            m_ChampSlot.CharacterObject.Serial == ID)
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Scans all three minimon slots and returns true on the first Serial match. Null slots or
    /// empty slots are skipped rather than failing.
    /// </summary>
    public bool IsEquipedMinimon(ulong ID)
    {
        for (int i = 0; i < 3; ++i)
        {
            if (m_MiniMSlot[i] != null && m_MiniMSlot[i].CharacterObject != null && m_MiniMSlot[i].CharacterObject.Serial == ID)
            {
                return true;
            }
        }

        return false;
    }
}

public class TeamStatusWindow : TeamManageWindow
{
    public delegate void TeamStatusWindowEvent();

    /// <summary>
    /// Rows in display order: 0 HP, 1 attribute attack, 2 attack, 3 defense. SetTeamInfo writes
    /// them by these indices.
    /// </summary>
    private TMConstants.UI_STATS[] m_arrStat;
    /// <summary>
    /// Only indices 1 to 5 are looked up in Init, and each holds one resistance row.
    /// </summary>
    private TMConstants.UI_STATS[] m_arrAttr;
    private UISprite[] m_MinimPassive;
    /// <summary>
    /// Skill id behind each minimon passive icon, with 0 when none. The tooltip buttons read it by
    /// slot index.
    /// </summary>
    private int[] m_PassiveID;
    private UILabel m_lblTeamName;




    private UILabel m_lblTeamLevel;


    UISprite m_sprAttributeAttack;

    string LogTag = "ChampStatusWindow : {0}";

    TeamInfo teamInfo;

    /// <summary>
    /// Indexed directly by team number 1 to 5, so index 0 is left null.
    /// </summary>
    UISprite[] m_sprTeamPos;

    /// <summary>
    /// Lock sprites exist only for teams 2 to 5, because team 1 has no lock.
    /// </summary>
    UISprite[] m_sprTeamLoc;

    Transform m_ChampEquip;
    Transform m_MinimEquip;

    public TeamTotalInfoWindow TeamTotalInfoWindow;
    public AttributePoupWindow AttributePoupWindow;
    /// <summary>
    /// Static, so it is shared by every instance. OnDestroy clears it so handlers do not outlive
    /// the window.
    /// </summary>
    public static TeamStatusWindowEvent OnRefresh;

    GameObject m_AttributeSelect;
    GameObject m_DetailsSelect;

    protected override void Init()
    {
        base.Init();

        Transform t = transform.Find("SlotTeam");
        teamInfo = new TeamInfo(t);


        m_lblTeamName = t.Find("TeamTemplate/LabelTeam").GetComponent<UILabel>();


        // Filled for i = 1 to 5 so that SetPos can index by team number without subtracting one.
        m_sprTeamPos = new UISprite[6];
        string path = "TeamTemplate/PageUI/Slot{0}/on";
        for (int i = 1; i < 6; ++i)
        {
            m_sprTeamPos[i] = t.Find(string.Format(path, i)).GetComponent<UISprite>();
        }

        m_sprTeamLoc = new UISprite[6];
        path = "TeamTemplate/PageUI/Slot{0}/lock";
        for (int i = 2; i < 6; ++i)
        {
            m_sprTeamLoc[i] = t.Find(string.Format(path, i)).GetComponent<UISprite>();
        }


        t = transform.Find("TeamInfo/LabelStatus");
        m_arrStat = new TMConstants.UI_STATS[4];
        TMConstants.FindUI(ref m_arrStat[0], t, "Label_name_HP", "LabelHealth", "LabelHealthPlus");
        TMConstants.FindUI(ref m_arrStat[1], t, "Label_name_AA", "LabelAtributeATK", "LabelAtributeATKPlus");
        TMConstants.FindUI(ref m_arrStat[2], t, "Label_name_AT", "LabelAttack", "LabelAttackPlus");
        TMConstants.FindUI(ref m_arrStat[3], t, "Label_name_DF", "LabelDefense", "LabelDefensePlus");

        t = transform.Find("TeamInfo/LabelAttribute");
        m_arrAttr = new TMConstants.UI_STATS[6];

        TMConstants.FindUI(ref m_arrAttr[2], t, "Label_name_Ice", "LabelIceResist", "LabelIceResistPlus");
        TMConstants.FindUI(ref m_arrAttr[3], t, "Label_name_Dark", "LabelDarkResist", "LabelDarkResistPlus");
        TMConstants.FindUI(ref m_arrAttr[5], t, "Label_name_Fire", "LabelFireResist", "LabelFireResistPlus");
        TMConstants.FindUI(ref m_arrAttr[4], t, "Label_name_Light", "LabelLightResist", "LabelLightResistPlus");
        TMConstants.FindUI(ref m_arrAttr[1], t, "Label_name_Nature", "LabelNatureResist", "LabelNatureResistPlus");

        m_lblTeamLevel = transform.Find("TeamInfo/Label_name_TeamLV").GetComponent<UILabel>();



        m_ChampEquip = transform.Find("TeamEquipChampGuide");
        m_MinimEquip = transform.Find("TeamEquipMinimonGuide");


        m_MinimPassive = new UISprite[3];
        m_MinimPassive[0] = transform.Find("Slot1_Passive/SpriteIcon").GetComponent<UISprite>();
        m_MinimPassive[1] = transform.Find("Slot2_Passive/SpriteIcon").GetComponent<UISprite>();
        m_MinimPassive[2] = transform.Find("Slot3_Passive/SpriteIcon").GetComponent<UISprite>();
        m_PassiveID = new int[3];

        TeamTotalInfoWindow = transform.Find("TeamInfoPopup").GetComponent<TeamTotalInfoWindow>();
        AttributePoupWindow = transform.Find("InfoAttributePopup").GetComponent<AttributePoupWindow>();

        m_sprAttributeAttack = transform.Find("TeamInfo/IconAttributeATK").GetComponent<UISprite>();

        m_AttributeSelect = transform.Find("SlotTeam/TeamTemplate/BttnAttribute/Select").gameObject;
        m_DetailsSelect = transform.Find("SlotTeam/TeamTemplate/BttnTeamInfo/Select").gameObject;

        // Registered last, so a refresh message can only reach the window once every reference
        // above is found.
        InitListener();
    }
    void InitListener()
    {
        // The string "RefreshWindow" must match the public method name, because Messenger invokes
        // it by name on this gameObject.
        Messenger.RegisterListener(new Listener("TeamStatusWindow.RefreshWindow", this.gameObject, "RefreshWindow"));
    }
    public override void Open()
    {
        base.Open();
        // Only the join guides are updated on open. Team data waits for RefreshWindow.
        SetJoinActive();
    }

    void OnDestroy()
    {
        OnRefresh = null;
    }

    /// <summary>
    /// Shows a lock on each team page beyond the deck count the current account or visited player
    /// owns.
    /// </summary>
    void SetLock()
    {
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        for (uint i = 2; i < 6; ++i)
        {
            if (lobby.IsVisit)
            {
                // For example, with HaveDeckCount 3, teams 2 and 3 hide their lock while teams 4
                // and 5 show it.
                if (i <= MonoSingleton<VisitManager>.Instance.HaveDeckCount)
                {
                    m_sprTeamLoc[i].gameObject.SetActive(false);
                }
                else
                {
                    m_sprTeamLoc[i].gameObject.SetActive(true);
                }
            }
            else
            {
                if (i <= MonoSingleton<AccountManager>.Instance.HaveDeckCount)
                {
                    m_sprTeamLoc[i].gameObject.SetActive(false);
                }
                else
                {
                    m_sprTeamLoc[i].gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Turns every page marker off and then turns on only the current team's marker. Team must be 1
    /// to 5, or the index fails or hits the null slot 0.
    /// </summary>
    public void SetPos(uint team)
    {
        for (int i = 1; i < 6; ++i)
        {
            m_sprTeamPos[i].gameObject.SetActive(false);
        }

        m_sprTeamPos[team].gameObject.SetActive(true);
    }

    public void SetTeamName(uint team)
    {
        string temp = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_TeamSet, Constants.Language.Count);
        // Maps team 1 to 4 onto A to D. Any other value, including 5, becomes E, which is inserted
        // into the localized format string.
        string teamName = string.Format(temp, team == 1 ? "A" :
                                              team == 2 ? "B" :
                                              team == 3 ? "C" :
                                              team == 4 ? "D" : "E");
        m_lblTeamName.text = teamName;
    }
    /// <summary>
    /// Both guides start hidden. At most one is shown again, and only while the inventory is in
    /// JoinTeam mode with a selection: the champion guide for a champion actor, otherwise the
    /// minimon guide.
    /// </summary>
    public void SetJoinActive()
    {
        m_ChampEquip.gameObject.SetActive(false);
        m_MinimEquip.gameObject.SetActive(false);

        if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.Mode == StatusWindow.Mode.JoinTeam
            && MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject != null)
        {
            ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);

            if (actorInfo == null)
                return;

            if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                m_ChampEquip.gameObject.SetActive(true);
            }
            else
            {
                m_MinimEquip.gameObject.SetActive(true);
            }
        }
    }

    public void SetChampInfo()
    {

    }

    public void SetTeamEquipGuideActive(bool bFlag)
    {
    }


    public bool IsEquipGuideAcitve()
    {
        return false;
    }

    /// <summary>
    /// Fills the champion slot and then the three minimon slots for teamNum from visit data or own
    /// data. It also resets and re-derives each minimon's passive icon and stored passive id.
    /// </summary>
    public void SetTeamSlot(uint teamNum)
    {
        ulong ChampSerial = 0;
        CharacterInfoWrapper ChampInfo = null;
        AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER visitSInfo = null;

        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if (lobby.IsVisit)
            ChampSerial = MonoSingleton<VisitManager>.Instance.GetChampSerial(teamNum);
        else
            ChampSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(teamNum);

        // A serial of 0 means the team has no champion. Nothing is redrawn, so the previous slot
        // contents stay on screen.
        if (ChampSerial == 0)
        {
            return;
        }


        if (lobby.IsVisit)
        {
            visitSInfo = MonoSingleton<VisitManager>.Instance.GetChamp(ChampSerial);
            if (visitSInfo == null)
                return;
        }
        else
        {
            ChampInfo = MonoSingleton<ActorManager>.Instance.GetMyChamp(ChampSerial);

            if (ChampInfo == null)
            {
                return;
            }
        }
        ActorInfo actorInfo = null;
        SkillInfo skillInfo = null;


        if (lobby.IsVisit)
        {
            teamInfo.ChampSlot.SetInfo(visitSInfo);
        }
        else
        {
            teamInfo.ChampSlot.SetInfo(ChampInfo);
        }


        // Each minimon's icon and passive id are cleared first, so an empty slot or a slot without
        // a passive ends up hidden with id 0.
        for (int i = 0; i < 3; ++i)
        {
            m_MinimPassive[i].gameObject.SetActive(false);
            m_PassiveID[i] = 0;

            if (lobby.IsVisit)
            {
                ChampSerial = MonoSingleton<VisitManager>.Instance.GetMinimonSerial(teamNum, i);
            }
            else
            {
                ChampSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetMinimonSerial(teamNum, i);
            }


            // Serial 0 marks an empty minimon position, so that slot is unequipped.
            if (ChampSerial == 0)
            {
                teamInfo.MinimonSlot[i].UnEquip();
            }
            else
            {
                if (lobby.IsVisit)
                {
                    visitSInfo = MonoSingleton<VisitManager>.Instance.GetMinimon(ChampSerial);
                    // Returning here leaves every later minimon slot showing its previous state.
                    if (visitSInfo == null)
                        return;

                    teamInfo.MinimonSlot[i].SetInfo(visitSInfo);
                    actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(visitSInfo.Id);
                }
                else
                {
                    ChampInfo = MonoSingleton<ActorManager>.Instance.GetMyMinimon(ChampSerial);
                    if (ChampInfo == null)
                    {
                        return;
                    }
                    teamInfo.MinimonSlot[i].SetInfo(ChampInfo);
                    actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)ChampInfo.Id);
                }



                // SkillID1, SkillID2 and USkillID are checked in that order, and each passive
                // overwrites the icon and id. If a minimon has passives in SkillID1 and USkillID,
                // the USkillID icon and id are the ones kept.
                if (actorInfo.SkillID1 != 0)
                {
                    skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(actorInfo.SkillID1, true);
                    if (skillInfo.SkillType == Constants.SkillType.Passive)
                    {
                        m_MinimPassive[i].gameObject.SetActive(true);

                        m_MinimPassive[i].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
                        m_MinimPassive[i].spriteName = skillInfo.Icon;
                        m_PassiveID[i] = actorInfo.SkillID1;
                    }
                }


                if (actorInfo.SkillID2 != 0)
                {
                    skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(actorInfo.SkillID2, true);
                    if (skillInfo.SkillType == Constants.SkillType.Passive)
                    {
                        m_MinimPassive[i].gameObject.SetActive(true);

                        m_MinimPassive[i].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
                        m_MinimPassive[i].spriteName = skillInfo.Icon;
                        m_PassiveID[i] = actorInfo.SkillID2;
                    }
                }


                if (actorInfo.USkillID != 0)
                {
                    skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(actorInfo.USkillID, true);
                    if (skillInfo.SkillType == Constants.SkillType.Passive)
                    {
                        m_MinimPassive[i].gameObject.SetActive(true);

                        m_MinimPassive[i].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
                        m_MinimPassive[i].spriteName = skillInfo.Icon;
                        m_PassiveID[i] = actorInfo.USkillID;
                    }
                }

            }
        }
    }

    /// <summary>
    /// Writes the four stat rows for team iTeam. Each row shows the team's battle value and, in
    /// brackets, how far it rises above the champion's own base stat.
    /// </summary>
    void SetTeamInfo(uint iTeam)
    {
        ulong ChampSerial = 0;
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if (lobby.IsVisit)
            ChampSerial = MonoSingleton<VisitManager>.Instance.GetChampSerial(iTeam);
        else
            ChampSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(iTeam);

        if (ChampSerial == 0)
        {
            return;
        }
        CharacterInfoWrapper ChampInfo = null;

        if (lobby.IsVisit)
        {
            AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER visitInfo = MonoSingleton<VisitManager>.Instance.GetChamp(ChampSerial);
            if (visitInfo != null)
                ChampInfo = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(visitInfo.Serial, visitInfo.Id);
        }
        else
            ChampInfo = MonoSingleton<ActorManager>.Instance.GetMyChamp(ChampSerial);

        if (ChampInfo == null)
        {
            return;
        }
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)ChampInfo.Id);

        if (actorInfo == null)
            return;

        // Battle values always come from ActorManager's TeamManager, even in visit mode, with the
        // champion info passed in.
        BattleInfo battleInfo = MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamBattleInfo(iTeam, ChampInfo);

        if (battleInfo == null)
            return;

        // The bonus is the battle value minus StatManager's base stat for the champion's Lv and
        // ELv. For example, team HP 1500 against a base of 1200 shows "1500" and "(+300)".
        TMConstants.SetUI(ref m_arrStat[0],
                              MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_HP, Constants.Language.Count),
                              battleInfo.HP.ToString(),
                              string.Format("(+{0})", (int)battleInfo.HP - MonoSingleton<StatManager>.Instance.GetActorStat((uint)ChampInfo.Lv,Constants.StatType.HP, actorInfo, (uint)ChampInfo.ELv)));

        m_sprAttributeAttack.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeAttackIconName( actorInfo.AttributeType );

        // The attribute row is a percentage, and its bonus is the party ratio minus the base party
        // ratio, both cast to int. For example, 130 and 100 show "130%" and "(+30%)".
        TMConstants.SetUI(ref m_arrStat[1],
                              MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_AttributeAttack, Constants.Language.Count),
                              string.Format("{0}%", battleInfo.PartyDamageRatioByAttribute.ToString()),
                              string.Format("(+{0}%)", (int)battleInfo.PartyDamageRatioByAttribute - (int)battleInfo.BasePartyDamageRatioByAttribute));

        TMConstants.SetUI(ref m_arrStat[2],
                              MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Attack, Constants.Language.Count),
                              battleInfo.Damage.ToString(),
                              string.Format("(+{0})", (int)battleInfo.Damage - MonoSingleton<StatManager>.Instance.GetActorStat((uint)ChampInfo.Lv, Constants.StatType.Attack, actorInfo, (uint)ChampInfo.ELv)));

        TMConstants.SetUI(ref m_arrStat[3],
                              MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Defense, Constants.Language.Count),
                              battleInfo.Defense.ToString(),
                              string.Format("(+{0})", (int)battleInfo.Defense - MonoSingleton<StatManager>.Instance.GetActorStat((uint)ChampInfo.Lv, Constants.StatType.Defense, actorInfo, (uint)ChampInfo.ELv)));
    }

    /// <summary>
    /// Only checks that the character's actor data exists before redrawing the whole window. The
    /// character's other fields and joinEnable are not used.
    /// </summary>
    public void SetCharacterInfo(CharacterInfoWrapper characterObject, bool joinEnable = true)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

        if (actorInfo == null)
        {
            return;
        }

        RefreshWindow();
    }

    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// Redraws in this order: join guides, stats, slots, page marker and team name for the delegate
    /// team, then locks, team level and finally OnRefresh listeners.
    /// </summary>
    public void RefreshWindow()
    {
        SetJoinActive();
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if (lobby.IsVisit)
        {
            SetTeamInfo(MonoSingleton<VisitManager>.Instance.DelegateTeamNum);
            SetTeamSlot(MonoSingleton<VisitManager>.Instance.DelegateTeamNum);
            SetPos(MonoSingleton<VisitManager>.Instance.DelegateTeamNum);
            SetTeamName(MonoSingleton<VisitManager>.Instance.DelegateTeamNum);
        }
        else
        {
            SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
            SetTeamSlot(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
            SetPos(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
            SetTeamName(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

        }

        SetLock();

        // The team level is always read from ActorManager's TeamManager, whether or not this is a
        // visit.
        m_lblTeamLevel.text = string.Format( MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_Team_Level, Constants.Language.Count ), MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamLevel() );

        if (OnRefresh != null)
            OnRefresh();
    }

    /// <summary>
    /// Advances the delegate team by one and wraps past the owned deck count back to 1.
    /// </summary>
    public void OnClickTeamChangeUp()
    {
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();


        //이거 아래는 한줄로 쓸 수 있지만, 가독성을 위해서..
        if (lobby.IsVisit)
        {
            uint teamNum = MonoSingleton<VisitManager>.Instance.DelegateTeamNum;
            teamNum++;

            // For example, with 3 decks, team 3 becomes 4, which wraps to 1.
            if (teamNum > MonoSingleton<VisitManager>.Instance.HaveDeckCount)
                teamNum = 1;

            // With a single deck the wrap lands on the current team, so nothing changes and
            // ChangeUI is skipped.
            if (MonoSingleton<VisitManager>.Instance.DelegateTeamNum == teamNum)
            {
                return;
            }

            MonoSingleton<VisitManager>.Instance.DelegateTeamNum = teamNum;
        }
        else
        {
            uint teamNum = MonoSingleton<AccountManager>.Instance.DelegateTeamNumber;
            teamNum++;

            if (teamNum > MonoSingleton<AccountManager>.Instance.HaveDeckCount)
                teamNum = 1;

            if (MonoSingleton<AccountManager>.Instance.DelegateTeamNumber == teamNum)
            {
                return;
            }

            MonoSingleton<AccountManager>.Instance.DelegateTeamNumber = teamNum;
        }

        ChangeUI();
    }

    /// <summary>
    /// Steps the delegate team back by one and wraps from 1 to the owned deck count.
    /// </summary>
    public void OnClickTeamChangeDown()
    {
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        //이거 아래는 한줄로 쓸 수 있지만, 가독성을 위해서..
        if (lobby.IsVisit)
        {
            uint teamNum = MonoSingleton<VisitManager>.Instance.DelegateTeamNum;
            teamNum--;

            // For example, with 3 decks, team 1 becomes 0 and then wraps to 3.
            if (teamNum < 1)
                teamNum = MonoSingleton<VisitManager>.Instance.HaveDeckCount;

            if (MonoSingleton<VisitManager>.Instance.DelegateTeamNum == teamNum)
            {
                return;
            }

            MonoSingleton<VisitManager>.Instance.DelegateTeamNum = teamNum;
        }
        else
        {
            uint teamNum = MonoSingleton<AccountManager>.Instance.DelegateTeamNumber;
            teamNum--;

            if (teamNum < 1)
                teamNum = MonoSingleton<AccountManager>.Instance.HaveDeckCount;

            if (MonoSingleton<AccountManager>.Instance.DelegateTeamNumber == teamNum)
            {
                return;
            }

            MonoSingleton<AccountManager>.Instance.DelegateTeamNumber = teamNum;
        }

        ChangeUI();
    }
    /// <summary>
    /// The add-slot reward must be unlocked first. At 5 decks, which is the number of team pages,
    /// only an OK notice is shown. Otherwise a Yes/No popup asks to buy a slot.
    /// </summary>
    public void OnClickAddSlot()
    {
        if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.AddSlot3))
        {
            MonoSingleton<UIManager>.Instance.ShowPopNotOpen(Constants.AccountReward.AddSlot3);
            return;
        }

        if (MonoSingleton<AccountManager>.Instance.HaveDeckCount == 5)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Cannot_Buy_Deck_In_Max, Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
        }
        else
        {
            // On Yes the popup calls "RequestAddSlot" on this gameObject by name, so that private
            // method must keep its name.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_AddSlot, Constants.Language.Count),
                PopupWindow.PopupType.YesNo,
                gameObject, "RequestAddSlot",
                null, null, "symbol_system", string.Empty);
        }
    }

    void RequestAddSlot()
    {
        MonoSingleton<NetworkManager>.Instance.RequestSlotBuy();
    }

    /// <summary>
    /// Updates only the page marker and team name for the new delegate team. The inventory
    /// manager's SetTeamChange takes over from there.
    /// </summary>
    void ChangeUI()
    {
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if (lobby.IsVisit)
        {
            SetPos(MonoSingleton<VisitManager>.Instance.DelegateTeamNum);
            SetTeamName(MonoSingleton<VisitManager>.Instance.DelegateTeamNum);
        }
        else
        {
            SetPos(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
            SetTeamName(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
        }

        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SetTeamChange();
    }


    /// <summary>
    /// Each tooltip button reads the passive id SetTeamSlot stored for its minimon slot, which can
    /// be 0 when no passive was found.
    /// </summary>
    public void OnClickSkillToolTip1()
    {
        LoadToolTip(m_PassiveID[0]);
    }
    public void OnClickSkillToolTip2()
    {
        LoadToolTip(m_PassiveID[1]);
    }
    public void OnClickSkillToolTip3()
    {
        LoadToolTip(m_PassiveID[2]);
    }


    void LoadToolTip(int skillID)
    {
        MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill( skillID, false, ToolTipManager.MODE.TEXT );
    }

    /// <summary>
    /// The attribute and total-info popups are mutually exclusive. This closes the other popup and
    /// toggles this one, and its Select highlight follows the resulting open state.
    /// </summary>
    public void OnClickAttribute()
    {
        TeamTotalInfoWindow.Close();
        m_DetailsSelect.SetActive(false);

        if (!AttributePoupWindow.IsOpen())
        {
            AttributePoupWindow.Open();

        }
        else
        {
            AttributePoupWindow.Close();
        }

        m_AttributeSelect.SetActive(AttributePoupWindow.IsOpen());

    }
    /// <summary>
    /// Mirrors OnClickAttribute for the total-info popup: it closes the attribute popup and clears
    /// its highlight first.
    /// </summary>
    public void OnClickTeamTotalStatus()
    {
        AttributePoupWindow.Close();
        m_AttributeSelect.SetActive(false);

        if (!TeamTotalInfoWindow.IsOpen())
        {
            TeamTotalInfoWindow.Open();
        }
        else
        {
            TeamTotalInfoWindow.Close();
        }

        m_DetailsSelect.SetActive(TeamTotalInfoWindow.IsOpen());
    }

    /// <summary>
    /// Close buttons hide the popup and its highlight together, keeping the two in step.
    /// </summary>
    public void OnClickAttributePopupClose()
    {
        AttributePoupWindow.Close();
        m_AttributeSelect.SetActive(false);
    }
    public void OnClickTotalInfoClose()
    {
        TeamTotalInfoWindow.Close();
        m_DetailsSelect.SetActive(false);
    }
}
