/*
 * Shows a guild's details and member, ranking and guest lists, all read from the guild manager
 * singleton. Init looks up every child widget by its hierarchy path once. Open resets to the
 * member tab, fills the labels, emblems and all three lists, then syncs the attendance lock. The
 * ranking tab switches between experience and raid ranking lists through ChangeRankType, and list
 * rebuilds call it with forceChange so it redraws even when the rank type is unchanged. Skill
 * editing keeps a running point balance in SkillPointBeforeApply that each icon's level change
 * draws down; apply, cancel and reset either send a network request or reload stored values.
 */
using AC;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GuildMainWindow : BaseWindow
{
    /// <summary>
    /// Each value indexes m_sprSelect, m_scbSelect and m_scvTab; Count sizes those arrays and, as
    /// m_TabType's initial value, means no tab has been chosen yet.
    /// </summary>
    public enum TabType
    {
        GuildMember = 0,
        RankerGuild,
        GuildGuest,
        Count,
    }

    /// <summary>
    /// Values index m_goSelectRankType, the highlight objects of the two ranking toggles; Count
    /// sizes that array.
    /// </summary>
    public enum RankType
    {
        ExpRank = 0,
        RaidRank,
        Count,
    }

    /// <summary>
    /// The three arrays are parallel: for one tab, its select sprite, scroll bar and scroll view
    /// share the same index, and SetActiveTab shows only the trio at the chosen index.
    /// </summary>
    private UISprite[] m_sprSelect = new UISprite[(int)TabType.Count];
    private UIScrollBar[] m_scbSelect = new UIScrollBar[(int)TabType.Count];
    private CustomScrollView[] m_scvTab = new CustomScrollView[(int)TabType.Count];
    /// <summary>
    /// Count is not a real tab here; Open replaces it with GuildMember before any tab is shown.
    /// </summary>
    private TabType m_TabType = TabType.Count;

    private GuildNameChangeWindow m_GuildNameChangeWindow;
    private GuildTextChangeWindow m_GuildTextChangeWindow;
    private GuildEmblemWindow m_EmblemWindow;
    private GameObject m_MasterOnly;
    private GameObject m_AttendanceLock;

    private UIButton m_btnGuildSetting;
    private UIButton m_btnGuildRanking;
    private UIButton m_btnGuildRaidRanking;
    private UIButton m_btnWithdraw;
    private UIButton m_btnDeleteGuild;
    private UIButton m_btnRequestJoin;

    private UISprite m_sprGuildEmblem;

    private UILabel m_lblGuildName;
    private UILabel m_lblGuildMasterName;
    private UILabel m_lblGuildLevel;
    private UILabel m_lblGuildExp;
    private UILabel m_lblGuildMemberCount;
    private UILabel m_lblGuildCreationDate;
    private UILabel m_lblGuildRaidPoint;
    private UILabel m_lblGuildIntroduction;
    private UILabel m_lblGuildNotice;

    private UISprite m_sprGuildEmblemInGuildInfo;
    private UISlider m_sldGuildExp;

    /// <summary>
    /// Passed to every member row in ChangeGuildMemberGrid; Open clears it, and
    /// SetActiveGuildSettingUI rebuilds the visible list when it changes so rows redraw in the new
    /// mode.
    /// </summary>
    private bool m_ManageMemberMode = false;
    private bool m_ManageGuildSkillMode = false;
    /// <summary>
    /// Remembers which ranking list the RankerGuild tab shows; Open does not reset it, so a
    /// reopened window keeps the last choice.
    /// </summary>
    private RankType m_RankType = RankType.ExpRank;
    private GameObject[] m_goSelectRankType = new GameObject[(int)RankType.Count];

    private UILabel m_lblGuildSkillPoint;
    /// <summary>
    /// One icon per skill type, stored at the enum's numeric value so a loop index i always matches
    /// GuildSkillType i.
    /// </summary>
    private GuildSkillIcon[] m_SkillIcons = new GuildSkillIcon[(int)Constants.GuildSkillType.Count];
    private UIButton m_btnGuildSkillSetting;
    private UIButton m_btnGuildSkillInit;
    private UIButton m_btnGuildSkillApply;
    private UIButton m_btnGuildSkillCancel;

    public GuildSkillInfo[] m_GuildSkillInfoBeforeApply = new GuildSkillInfo[6];
    /// <summary>
    /// Points left to spend while editing skills; SetGuildSkillPoint overwrites it and
    /// SkillLevelChanged lowers it by each cost.
    /// </summary>
    public uint SkillPointBeforeApply { get; private set; }

    /// <summary>
    /// Caches every widget by its path under this window. If a child is renamed or moved, Find
    /// returns null and the GetComponent call on it throws. RefreshGuildInfo checks m_Init and
    /// calls this method itself when it is false.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        m_EmblemWindow = transform.Find("GuildEmblemWindow").GetComponent<GuildEmblemWindow>();
        m_GuildNameChangeWindow = transform.Find("GuildNameChangeWindow").GetComponent<GuildNameChangeWindow>();
        m_GuildTextChangeWindow = transform.Find("GuildTextChangeWindow").GetComponent<GuildTextChangeWindow>();

        m_MasterOnly = transform.Find("Root_Manage/TapGuildInfo/AdminButton").gameObject;
        m_btnGuildSetting = transform.Find("Root_Member/ButtonGuildSetting").GetComponent<UIButton>();
        m_btnGuildRanking = transform.Find("Root_Member/ToggleGuildRanking").GetComponent<UIButton>();
        m_btnGuildRaidRanking = transform.Find("Root_Member/ToggleGuildRaidRanking").GetComponent<UIButton>();
        m_btnRequestJoin = transform.Find("Root_Member/ButtonGuest").GetComponent<UIButton>();
        m_btnWithdraw = transform.Find("Root_Manage/TapGuildInfo/ButtonWithdraw").GetComponent<UIButton>();
        m_btnDeleteGuild = transform.Find("Root_Manage/TapGuildInfo/ButtonDeleteGuild").GetComponent<UIButton>();

        m_sprGuildEmblem = transform.Find("Root_Member/GuildEmblem").GetComponent<UISprite>();

        m_lblGuildName = transform.Find("Root_Manage/TapGuildInfo/LabelGuildName").GetComponent<UILabel>();
        m_lblGuildMasterName = transform.Find("Root_Manage/TapGuildInfo/LabelMasterName").GetComponent<UILabel>();
        m_lblGuildLevel = transform.Find("Root_Manage/TapGuildInfo/LabelGuildLevel").GetComponent<UILabel>();
        m_lblGuildExp = transform.Find("Root_Manage/TapGuildInfo/GuildEXP/LabelEXP").GetComponent<UILabel>();
        m_lblGuildMemberCount = transform.Find("Root_Manage/TapGuildInfo/LabelGuildNumber").GetComponent<UILabel>();
        m_lblGuildCreationDate = transform.Find("Root_Manage/TapGuildInfo/LabelGuildCreationDate").GetComponent<UILabel>();
        m_lblGuildRaidPoint = transform.Find("Root_Manage/TapGuildInfo/LabelGuildRankingPoint").GetComponent<UILabel>();
        m_lblGuildIntroduction = transform.Find("Root_Manage/TapGuildInfo/LabelIntroduce").GetComponent<UILabel>();
        m_lblGuildNotice = transform.Find("Root_Manage/TapGuildInfo/LabelNotice").GetComponent<UILabel>();
        m_sprGuildEmblemInGuildInfo = transform.Find("Root_Manage/TapGuildInfo/GuildEmblem").GetComponent<UISprite>();
        m_sldGuildExp = transform.Find("Root_Manage/TapGuildInfo/GuildEXP").GetComponent<UISlider>();

        m_AttendanceLock = transform.Find("Root_Manage/ButtonAppearCheck/AppearCheck").gameObject;

        // Slots are filled by TabType index rather than child order, so loops over TabType reach
        // the right sprite, scroll bar and view in all three arrays.
        m_sprSelect[(int)TabType.GuildMember] = transform.Find("Root_Member/ButtonMember/SpriteSelect").GetComponent<UISprite>();
        m_sprSelect[(int)TabType.RankerGuild] = transform.Find("Root_Member/ButtonRankerGuild/SpriteSelect").GetComponent<UISprite>();
        m_sprSelect[(int)TabType.GuildGuest] = transform.Find("Root_Member/ButtonGuest/SpriteSelect").GetComponent<UISprite>();
        m_scbSelect[(int)TabType.GuildMember] = transform.Find("Root_Member/ScrollBarMember").GetComponent<UIScrollBar>();
        m_scbSelect[(int)TabType.RankerGuild] = transform.Find("Root_Member/ScrollBarRankerGuild").GetComponent<UIScrollBar>();
        m_scbSelect[(int)TabType.GuildGuest] = transform.Find("Root_Member/ScrollBarGuest").GetComponent<UIScrollBar>();
        m_scvTab[(int)TabType.GuildMember] = transform.Find("Root_Member/TapMember").GetComponent<CustomScrollView>();
        m_scvTab[(int)TabType.RankerGuild] = transform.Find("Root_Member/TapRank").GetComponent<CustomScrollView>();
        m_scvTab[(int)TabType.GuildGuest] = transform.Find("Root_Member/TapGuest").GetComponent<CustomScrollView>();

        // Only the highlight child of each ranking toggle is kept; ChangeRankType shows one and
        // hides the other.
        m_goSelectRankType[(int)RankType.ExpRank] = transform.Find("Root_Member/ToggleGuildRanking/SpriteSelect").gameObject;
        m_goSelectRankType[(int)RankType.RaidRank] = transform.Find("Root_Member/ToggleGuildRaidRanking/SpriteSelect").gameObject;

        m_lblGuildSkillPoint = transform.Find("Root_Manage/TapGuildSkill/LabelSkillPoint").GetComponent<UILabel>();
        m_btnGuildSkillSetting = transform.Find("Root_Manage/TapGuildSkill/ButtonGuildSkillSetting").GetComponent<UIButton>();
        m_btnGuildSkillInit = transform.Find("Root_Manage/TapGuildSkill/ButtonInitialization").GetComponent<UIButton>();
        m_btnGuildSkillApply = transform.Find("Root_Manage/TapGuildSkill/ButtonApply").GetComponent<UIButton>();
        m_btnGuildSkillCancel = transform.Find("Root_Manage/TapGuildSkill/ButtonCancle").GetComponent<UIButton>();
        // Skill icons are placed by enum value, which is the order OnClickGuildSkillApply reads
        // them back in when sending levels.
        m_SkillIcons[(int)Constants.GuildSkillType.GoldIncrease] = transform.Find("Root_Manage/TapGuildSkill/GuildSkillGOLD").GetComponent<GuildSkillIcon>();
        m_SkillIcons[(int)Constants.GuildSkillType.ExpIncrease] = transform.Find("Root_Manage/TapGuildSkill/GuildSkillEXP").GetComponent<GuildSkillIcon>();
        m_SkillIcons[(int)Constants.GuildSkillType.BPIncrease] = transform.Find("Root_Manage/TapGuildSkill/GuildSkillBP").GetComponent<GuildSkillIcon>();
        m_SkillIcons[(int)Constants.GuildSkillType.DamageIncrease] = transform.Find("Root_Manage/TapGuildSkill/GuildSkillATK").GetComponent<GuildSkillIcon>();
        m_SkillIcons[(int)Constants.GuildSkillType.HPIncrease] = transform.Find("Root_Manage/TapGuildSkill/GuildSkillHP").GetComponent<GuildSkillIcon>();
        m_SkillIcons[(int)Constants.GuildSkillType.DefenseIncrease] = transform.Find("Root_Manage/TapGuildSkill/GuildSkillDEF").GetComponent<GuildSkillIcon>();
    }

    /// <summary>
    /// Clears member-management mode and shows the member tab, then SetInfo rebuilds all three
    /// lists. RefreshRankerGuild rebuilds the ranking list again with its scroll set to the top,
    /// and CheckAttendance may refresh info once more, keeping scroll positions.
    /// </summary>
    public override void Open()
    {
        base.Open();
        m_ManageMemberMode = false;
        m_TabType = TabType.GuildMember;
        SetActiveTab(m_TabType);

        SetInfo();
        RefreshRankerGuild();

        CheckAttendance();
    }

    /// <summary>
    /// Also closes the emblem sub-window so it does not stay open after its parent; the name and
    /// text change windows are not closed here.
    /// </summary>
    public override void Close()
    {
        base.Close();
        if (m_EmblemWindow != null)
        {
            m_EmblemWindow.Close();
        }
    }

    /// <summary>
    /// Shows or hides master-only buttons according to IsGuildMaster, turns skill edit mode off
    /// (which reloads the skill icons), hides the admin panel and then redraws all fields and
    /// lists.
    /// </summary>
    public void SetInfo()
    {
        SetActiveGuildMasterUI(MonoSingleton<GuildManager>.Instance.IsGuildMaster());
        // 길드 마스터가 바뀌었을 수 있기에 관리 모드는 꺼준다.
        SetActiveGuildSkillSettingUI(false);
        // Only the panel is hidden; m_ManageMemberMode is not reset here for a master, so the next
        // setting click toggles from its previous value.
        m_MasterOnly.SetActive(false);
        RefreshGuildInfo();
    }

    /// <summary>
    /// Reloads the stored skill point total and each icon's level from the manager, discarding
    /// edits that were not applied. It returns with nothing changed when no guild object is loaded.
    /// </summary>
    public void SetGuildSkillInfo()
    {
        if (null == MonoSingleton<GuildManager>.Instance.GuildObject)
        {
            return;
        }

        // The balance is reset to the stored total before the icons receive their data.
        SkillPointBeforeApply = MonoSingleton<GuildManager>.Instance.GuildObject.SkillPoint;
        SetGuildSkillPoint(SkillPointBeforeApply);

        m_SkillIcons[(int)Constants.GuildSkillType.GoldIncrease].SetInfo(this, MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(Constants.GuildSkillType.GoldIncrease, true), Constants.GuildSkillType.GoldIncrease);
        m_SkillIcons[(int)Constants.GuildSkillType.ExpIncrease].SetInfo(this, MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(Constants.GuildSkillType.ExpIncrease, true), Constants.GuildSkillType.ExpIncrease);
        m_SkillIcons[(int)Constants.GuildSkillType.BPIncrease].SetInfo(this, MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(Constants.GuildSkillType.BPIncrease, true), Constants.GuildSkillType.BPIncrease);
        m_SkillIcons[(int)Constants.GuildSkillType.DamageIncrease].SetInfo(this, MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(Constants.GuildSkillType.DamageIncrease, true), Constants.GuildSkillType.DamageIncrease);
        m_SkillIcons[(int)Constants.GuildSkillType.HPIncrease].SetInfo(this, MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(Constants.GuildSkillType.HPIncrease, true), Constants.GuildSkillType.HPIncrease);
        m_SkillIcons[(int)Constants.GuildSkillType.DefenseIncrease].SetInfo(this, MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(Constants.GuildSkillType.DefenseIncrease, true), Constants.GuildSkillType.DefenseIncrease);
    }

    /// <summary>
    /// Fills every info label and both emblems, then rebuilds all three lists. It returns silently,
    /// leaving the previous text in place, when the guild object, its emblem info or its level info
    /// is missing. keepScrollValue is passed to every tab's rebuild.
    /// </summary>
    public void RefreshGuildInfo(bool keepScrollValue = false)
    {
        if (m_Init == false)
        {
            Init();
        }

        AC.S_GUILD_INFO guildInfo = MonoSingleton<GuildManager>.Instance.GuildObject;
        if (null == guildInfo)
        {
            return;
        }

        GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo(guildInfo.GuildHeader.Emblem);
        if (null == guildEmblemInfo)
        {
            return;
        }

        GuildLevelInfo levelInfo = MonoSingleton<GuildManager>.Instance.GetGuildLevelInfo(guildInfo.GuildHeader.Lv);
        if (null == levelInfo)
        {
            return;
        }

        DateTime createTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(guildInfo.CreateDate);

        // Guild exp is a running total, so subtracting the level's AccumulatedExp gives progress
        // inside the current level; for example Exp 1500, AccumulatedExp 1200 and LevelUpExp 600
        // give the label "300/600" and a slider value of 0.5.
        uint currentExp = guildInfo.Exp - levelInfo.AccumulatedExp;

        m_lblGuildName.text = guildInfo.GuildHeader.Name;
        m_lblGuildMasterName.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Master), guildInfo.GuildHeader.MasterNick);
        m_lblGuildLevel.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Level), guildInfo.GuildHeader.Lv);
        // LevelUpExp 0 marks the top level: the label shows the Max string and the bar is full,
        // and the division below is not reached.
        if (0 == levelInfo.LevelUpExp)
        {
            m_lblGuildExp.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Max);
            m_sldGuildExp.value = 1f;
        }
        else
        {
            m_lblGuildExp.text = string.Format("{0}{1}{2}", currentExp, "/", levelInfo.LevelUpExp);
            m_sldGuildExp.value = ((float)currentExp / (float)levelInfo.LevelUpExp);
        }
        // Shows the current member list size against the member cap of the guild's level.
        m_lblGuildMemberCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_MemberCount2), MonoSingleton<GuildManager>.Instance.GuildMemberList.Count, levelInfo.GuildMemberCount);
        // CreateDate is a Unix timestamp; only its year, month and day are passed to the format
        // string.
        m_lblGuildCreationDate.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_CreateDate), createTime.Year, createTime.Month, createTime.Day);
        m_lblGuildRaidPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_RankingPoint), guildInfo.RaidRankPoint);
        m_lblGuildIntroduction.text = guildInfo.Intro;
        m_lblGuildNotice.text = guildInfo.Notice;

        ChangeGuildEmblem(guildEmblemInfo);
        // This also overwrites SkillPointBeforeApply with the stored total, so a refresh during
        // skill editing resets the shown balance.
        SetGuildSkillPoint(guildInfo.SkillPoint);

        // All tabs are rebuilt, including hidden ones, so a later tab switch shows filled lists
        // without a reload.
        for (TabType i = TabType.GuildMember; i < TabType.Count; i++)
        {
            InitScrollView(i, keepScrollValue);
        }
    }

    /// <summary>
    /// Rebuilds one tab's virtualized list. With keepScrollValue the current scroll bar value is
    /// read before Init and written back afterwards; otherwise the list starts at 0. An empty list,
    /// or a ranking rebuild that fails, jumps to default and RemoveAll clears the old rows.
    /// </summary>
    private void InitScrollView(TabType tabType, bool keepScrollValue = false)
    {
        float sliderValue = 0;
        if (keepScrollValue)
        {
            sliderValue = m_scvTab[(int)tabType].verticalScrollBar.value;
        }
        switch (tabType)
        {
            case TabType.GuildMember:
                if (MonoSingleton<GuildManager>.Instance.GuildMemberList.Count > 0)
                {
                    m_scvTab[(int)tabType].Init(MonoSingleton<GuildManager>.Instance.GuildMemberList.Count, ChangeGuildMemberGrid);
                    // The scroll value is set after Init, and UpdateCurrentPosition then positions
                    // the rows for it.
                    m_scvTab[(int)tabType].verticalScrollBar.value = sliderValue + 0.0001f;
                    m_scvTab[(int)tabType].UpdateCurrentPosition();
                    break;
                }
                else
                {
                    goto default;
                }
            case TabType.RankerGuild:
                // forceChange true makes ChangeRankType rebuild even though m_RankType is
                // unchanged; it returns false for a null or empty list, and the tab is then
                // cleared.
                if (ChangeRankType(m_RankType, sliderValue, true) == true)
                {
                    break;
                }
                else
                {
                    goto default;
                }
            case TabType.GuildGuest:
                if (MonoSingleton<GuildManager>.Instance.GuildGuestList.Count > 0)
                {
                    m_scvTab[(int)tabType].Init(MonoSingleton<GuildManager>.Instance.GuildGuestList.Count, ChangeGuildGuestGrid);
                    m_scvTab[(int)tabType].verticalScrollBar.value = sliderValue + 0.0001f;
                    m_scvTab[(int)tabType].UpdateCurrentPosition();
                    break;
                }
                else
                {
                    goto default;
                }
            default:
                m_scvTab[(int)tabType].RemoveAll();
                break;
        }
    }

    /// <summary>
    /// Row callback the scroll view calls with a row and a data index; an index past the list end
    /// leaves the row unchanged. Flags passed: master grade, current manage mode, not a guest, and
    /// whether the nickname equals the local account's nickname.
    /// </summary>
    public void ChangeGuildMemberGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<GuildManager>.Instance.GuildMemberList.Count)
        {
            return;
        }
        AC.S_GUILD_MEMBER memeber = MonoSingleton<GuildManager>.Instance.GuildMemberList[index];
        GuildMemberGrid gmb = item.Target.GetComponent<GuildMemberGrid>();
        gmb.SetInfo(memeber,
            (memeber.Grade == WelviVik.EMemberGrade.EMG_MASTER), m_ManageMemberMode, false,
            (string.Compare(memeber.Nick, MonoSingleton<AccountManager>.Instance.Nickname) == 0), memeber.Attendance);
    }

    /// <summary>
    /// Fills a rank row from the experience ranking list; the last argument false marks it as a
    /// non-raid row.
    /// </summary>
    public void ChangeRankerGuildGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<GuildManager>.Instance.RankerGuildList.Count)
        {
            return;
        }
        AC.S_GUILD_RANK guild = MonoSingleton<GuildManager>.Instance.RankerGuildList[index];
        GuildRankGrid grg = item.Target.GetComponent<GuildRankGrid>();
        grg.SetInfo(guild, MonoSingleton<GuildManager>.Instance.IsMyGuild(guild.Guid), false);
    }

    /// <summary>
    /// Same row type as ChangeRankerGuildGrid but reads the raid list and passes true as the last
    /// argument.
    /// </summary>
    public void ChangeRaidRankerGuildGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<GuildManager>.Instance.RaidRankerGuildList.Count)
        {
            return;
        }
        AC.S_GUILD_RANK guild = MonoSingleton<GuildManager>.Instance.RaidRankerGuildList[index];
        GuildRankGrid grg = item.Target.GetComponent<GuildRankGrid>();
        grg.SetInfo(guild, MonoSingleton<GuildManager>.Instance.IsMyGuild(guild.Guid), true);
    }

    /// <summary>
    /// Guest rows are never marked master or manage mode, their guest flag is true, and
    /// uint.MaxValue is passed where member rows pass their attendance.
    /// </summary>
    public void ChangeGuildGuestGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<GuildManager>.Instance.GuildGuestList.Count)
        {
            return;
        }
        AC.S_GUILD_MEMBER memeber = MonoSingleton<GuildManager>.Instance.GuildGuestList[index];
        GuildMemberGrid gmb = item.Target.GetComponent<GuildMemberGrid>();
        gmb.SetInfo(memeber, false, false, true, (string.Compare(memeber.Nick, MonoSingleton<AccountManager>.Instance.Nickname) == 0), uint.MaxValue);
    }

    /// <summary>
    /// Rebuilds only the ranking tab, with its scroll set back to the top.
    /// </summary>
    public void RefreshRankerGuild()
    {
        InitScrollView(TabType.RankerGuild);
    }

    /// <summary>
    /// Updates both emblem sprites only; guild data itself is not changed here.
    /// </summary>
    public void CallBackEmblemChange(GuildEmblemInfo guildEmblemInfo)
    {
        ChangeGuildEmblem(guildEmblemInfo);
    }

    /// <summary>
    /// The header emblem and the info panel emblem get the same atlas and sprite name, so the two
    /// stay in step.
    /// </summary>
    private void ChangeGuildEmblem(GuildEmblemInfo guildEmblemInfo)
    {
        m_sprGuildEmblem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(guildEmblemInfo.AtlasName);
        m_sprGuildEmblem.spriteName = guildEmblemInfo.SpriteName;
        m_sprGuildEmblemInGuildInfo.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(guildEmblemInfo.AtlasName);
        m_sprGuildEmblemInGuildInfo.spriteName = guildEmblemInfo.SpriteName;
    }

    /// <summary>
    /// Stores the mode, shows the admin panel with it, then rebuilds the visible tab while keeping
    /// its scroll position so each row picks up the new mode.
    /// </summary>
    private void SetActiveGuildSettingUI(bool active)
    {
        m_ManageMemberMode = active;
        m_MasterOnly.SetActive(m_ManageMemberMode);
        InitScrollView(m_TabType, true);
    }

    private void ToggleGuildSettingUI()
    {
        SetActiveGuildSettingUI(!m_ManageMemberMode);
    }

    public void OnClickClose()
    {
        Close();
    }

    public void OnClickGuildRaid()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UnderConstruction));
    }

    public void OnClickGuildBattle()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UnderConstruction));
    }

    /// <summary>
    /// Only sends the request; the lock display changes through Attendance, AttendanceReset or
    /// CheckAttendance.
    /// </summary>
    public void OnClickGuildAttendance()
    {
        MonoSingleton<NetworkManager>.Instance.RequestGuildAttendance((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
    }

    /// <summary>
    /// Only visibility changes here; no list data is reloaded.
    /// </summary>
    private void SetActiveTab(TabType tabType)
    {
        for (int i = 0; i < (int)TabType.Count; i++)
        {
            if (i == (int)tabType)
            {
                m_scvTab[i].gameObject.SetActive(true);
                m_sprSelect[i].gameObject.SetActive(true);
                m_scbSelect[i].gameObject.SetActive(true);
            }
            else
            {
                m_scvTab[i].gameObject.SetActive(false);
                m_sprSelect[i].gameObject.SetActive(false);
                m_scbSelect[i].gameObject.SetActive(false);
            }
        }

        // 이쪽은 랭커길드 탭이고 ScrollView가 두 개라 처리
        if (tabType == TabType.RankerGuild)
        {
            // The two ranking toggles are shown only while the ranking tab is active.
            m_btnGuildRanking.gameObject.SetActive(true);
            m_btnGuildRaidRanking.gameObject.SetActive(true);
        }
        else
        {
            m_btnGuildRanking.gameObject.SetActive(false);
            m_btnGuildRaidRanking.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Tab clicks only switch visibility, relying on RefreshGuildInfo having filled every tab.
    /// </summary>
    public void OnClickGuildMemberTab()
    {
        m_TabType = TabType.GuildMember;
        SetActiveTab(m_TabType);
    }

    public void OnClickRankerGuildTab()
    {
        m_TabType = TabType.RankerGuild;
        SetActiveTab(m_TabType);
    }

    public void OnClickGuildGuestTab()
    {
        m_TabType = TabType.GuildGuest;
        SetActiveTab(m_TabType);
    }

    /// <summary>
    /// Clicking the rank type already shown does nothing, because forceChange is false; switching
    /// rebuilds from the top of the list.
    /// </summary>
    public void OnClickGuildRank()
    {
        ChangeRankType(RankType.ExpRank, 0f);
    }

    public void OnClickGuildRaidRank()
    {
        ChangeRankType(RankType.RaidRank, 0f);
    }

    /// <summary>
    /// Returns true only when a non-empty list was loaded into the ranking view. m_RankType and the
    /// toggle highlight are updated before the null and empty checks, so they move even when it
    /// returns false.
    /// </summary>
    private bool ChangeRankType(RankType rankType, float scrollValue = 0f, bool forceChange = false)
    {
        if (m_RankType == rankType && forceChange == false)
        {
            return false;
        }

        m_RankType = rankType;
        List<AC.S_GUILD_RANK> list = null;
        CustomScrollView.ChangeIndexDelegate changeIndexDelegate = null;
        switch (m_RankType)
        {
            case RankType.ExpRank:
                list = MonoSingleton<GuildManager>.Instance.RankerGuildList;
                changeIndexDelegate = ChangeRankerGuildGrid;
                m_goSelectRankType[(int)RankType.ExpRank].SetActive(true);
                m_goSelectRankType[(int)RankType.RaidRank].SetActive(false);
                break;
            case RankType.RaidRank:
                list = MonoSingleton<GuildManager>.Instance.RaidRankerGuildList;
                changeIndexDelegate = ChangeRaidRankerGuildGrid;
                m_goSelectRankType[(int)RankType.ExpRank].SetActive(false);
                m_goSelectRankType[(int)RankType.RaidRank].SetActive(true);
                break;
        }

        if (list == null)
        {
            return false;
        }

        if (list.Count > 0)
        {
            m_scvTab[(int)TabType.RankerGuild].Init(list.Count, changeIndexDelegate);
            m_scvTab[(int)TabType.RankerGuild].verticalScrollBar.value = scrollValue + 0.0001f;
            m_scvTab[(int)TabType.RankerGuild].UpdateCurrentPosition();
            return true;
        }

        return false;
    }


    /// <summary>
    /// Toggles member-management mode; it returns without change unless the local account is guild
    /// master.
    /// </summary>
    public void OnClickGuildSetting()
    {
        // 현재로서는 마스터만 사용가능하나 추후에 부마스터도 사용가능할 수 있음.
        if (false == MonoSingleton<GuildManager>.Instance.IsGuildMaster())
        {
            return;
        }
        ToggleGuildSettingUI();
    }

    public void OnClickChangeGuildName()
    {
        m_GuildNameChangeWindow.Open();
    }

    public void OnClickChangeGuildEmblem()
    {
        m_EmblemWindow.Open();
    }

    public void OnClickChangeGuildIntroduction()
    {
        m_GuildTextChangeWindow.Open(GuildTextChangeWindow.TextType.Introduction);
    }

    public void OnClickChangeGuildNotice()
    {
        m_GuildTextChangeWindow.Open(GuildTextChangeWindow.TextType.Notice);
    }

    /// <summary>
    /// Opens a yes/no popup naming the guild. The confirm handler is passed by name as a string
    /// together with this gameObject, so the compiler does not check it against the method below.
    /// </summary>
    public void OnClickGuildDelete()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open
        (string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Delete_Confirm), MonoSingleton<GuildManager>.Instance.GuildObject.GuildHeader.Name)
            , PopupWindow.PopupType.YesNo, gameObject, "OnGuildDeleteConfirm");
    }

    /// <summary>
    /// Reached only through the delete popup's yes choice; it sends the account guid and the guild
    /// guid.
    /// </summary>
    public void OnGuildDeleteConfirm()
    {
        MonoSingleton<NetworkManager>.Instance.RequestDeleteGuild((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
    }

    /// <summary>
    /// Same pattern as OnClickGuildDelete, routing the yes choice to OnGuildWithdrawConfirm by
    /// name.
    /// </summary>
    public void OnClickGuildWithdraw()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open
        (string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Withdraw_Confirm), MonoSingleton<GuildManager>.Instance.GuildObject.GuildHeader.Name),
            PopupWindow.PopupType.YesNo, gameObject, "OnGuildWithdrawConfirm");
    }

    public void OnGuildWithdrawConfirm()
    {
        MonoSingleton<NetworkManager>.Instance.RequestLeaveGuild((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
    }

    /// <summary>
    /// Toggles skill edit mode; it returns without change unless the local account is guild master.
    /// </summary>
    public void OnClickGuildSkillSetting()
    {
        // 현재로서는 마스터만 사용가능하나 추후에 부마스터도 사용가능할 수 있음.
        if (false == MonoSingleton<GuildManager>.Instance.IsGuildMaster())
        {
            return;
        }
        ToggleGuildSkillSettingUI();
    }

    private void ToggleGuildSkillSettingUI()
    {
        SetActiveGuildSkillSettingUI(!m_ManageGuildSkillMode);
    }

    /// <summary>
    /// Shows or hides the init, apply and cancel buttons with the mode. Turning the mode off also
    /// reloads the icons, dropping levels that were not applied.
    /// </summary>
    private void SetActiveGuildSkillSettingUI(bool active)
    {
        m_ManageGuildSkillMode = active;
        m_btnGuildSkillInit.gameObject.SetActive(m_ManageGuildSkillMode);
        m_btnGuildSkillApply.gameObject.SetActive(m_ManageGuildSkillMode);
        m_btnGuildSkillCancel.gameObject.SetActive(m_ManageGuildSkillMode);

        if (false == m_ManageGuildSkillMode)
        {
            SetGuildSkillInfo();
        }
    }

    /// <summary>
    /// When IsSameSkillLevels returns true for the six pending levels, no request is sent. The
    /// levels are passed in the same fixed order as in that check: gold, exp, BP, damage, HP,
    /// defense.
    /// </summary>
    public void OnClickGuildSkillApply()
    {
        if (MonoSingleton<GuildManager>.Instance.IsSameSkillLevels(
            m_SkillIcons[(int)Constants.GuildSkillType.GoldIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.ExpIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.BPIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.DamageIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.HPIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.DefenseIncrease].SkillLevel))
        {
            return;
        }

        MonoSingleton<NetworkManager>.Instance.RequestGuildSkillSet((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid,
            m_SkillIcons[(int)Constants.GuildSkillType.GoldIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.ExpIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.BPIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.DamageIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.HPIncrease].SkillLevel,
            m_SkillIcons[(int)Constants.GuildSkillType.DefenseIncrease].SkillLevel);
    }

    /// <summary>
    /// Reloads stored levels and points but leaves edit mode and its buttons on.
    /// </summary>
    public void OnClickGuildSkillCancel()
    {
        SetGuildSkillInfo();
    }

    /// <summary>
    /// When IsSkillLevelUp returns false, it shows a cannot-initialize message and stops. Otherwise
    /// a yes/no popup routes the yes choice to RequestSkillInit by name.
    /// </summary>
    public void OnClickGuildSkillInit()
    {
        if (false == MonoSingleton<GuildManager>.Instance.IsSkillLevelUp())
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_CantInitializeSkill));
            return;
        }

        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_SkillInit_Popup),
            PopupWindow.PopupType.YesNo, gameObject, "RequestSkillInit");
    }

    /// <summary>
    /// Checks the crystal count against 100 on the client. Below that, a popup offers
    /// OpenCrystalShop on the shop manager object instead of sending the request.
    /// </summary>
    public void RequestSkillInit()
    {
        if (MonoSingleton<AccountManager>.Instance.Crystal < 100)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_ShortageCrystal),
                PopupWindow.PopupType.YesNo, MonoSingleton<ShopManager>.Instance.gameObject, "OpenCrystalShop");
        }
        else
        {
            MonoSingleton<NetworkManager>.Instance.RequestGuildSkillInit((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
        }
    }

    /// <summary>
    /// For a master it shows the setting, join request, delete and skill setting buttons, and
    /// withdraw only for everyone else. For a non-master it also forces member-management mode off
    /// and rebuilds the visible tab.
    /// </summary>
    public void SetActiveGuildMasterUI(bool active)
    {
        m_btnGuildSetting.gameObject.SetActive(active);
        m_btnRequestJoin.gameObject.SetActive(active);
        m_btnWithdraw.gameObject.SetActive(!active);
        m_btnDeleteGuild.gameObject.SetActive(active);
        m_btnGuildSkillSetting.gameObject.SetActive(active);
        if (!active)
        {
            SetActiveGuildSettingUI(false);
        }
    }

    /// <summary>
    /// Both records the balance and displays it. RefreshGuildInfo and SetGuildSkillInfo pass the
    /// stored total; SkillLevelChanged passes the reduced value.
    /// </summary>
    public void SetGuildSkillPoint(uint skillPoint)
    {
        SkillPointBeforeApply = skillPoint;
        m_lblGuildSkillPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_SkillPoint), skillPoint);
    }

    /// <summary>
    /// Deducts the cost from the current balance (a balance of 10 with a cost of 3 leaves 7), then
    /// tells every other icon about the new level, skipping the icon whose type matches the change.
    /// </summary>
    public void SkillLevelChanged(Constants.GuildSkillType type, uint level, uint skillPointCost)
    {
        SetGuildSkillPoint(SkillPointBeforeApply - skillPointCost);
        for (int i = 0; i < (int)Constants.GuildSkillType.Count; i++)
        {
            if ((int)type == i)
            {
                continue;
            }
            m_SkillIcons[i].SkillLevelChanged(type, level);
        }
    }

    public bool IsManageGuildSkillMode()
    {
        return m_ManageGuildSkillMode;
    }
    
    /// <summary>
    /// Returns the icon's pending level, which during editing can differ from the level stored in
    /// the manager.
    /// </summary>
    public uint GetGuildSkillLevelBeforeApply(Constants.GuildSkillType type)
    {
        return m_SkillIcons[(int)type].SkillLevel;
    }

    public void AttendanceReset()
    {
        m_AttendanceLock.SetActive(false);
    }

    /// <summary>
    /// Shows the attendance lock, then refreshes the info and lists while keeping each tab's scroll
    /// position.
    /// </summary>
    public void Attendance()
    {
        m_AttendanceLock.SetActive(true);
        RefreshGuildInfo(true);
    }

    /// <summary>
    /// Chooses Attendance or AttendanceReset from IsGuildAttendanced, so the lock matches the
    /// manager's state each time the window opens.
    /// </summary>
    public void CheckAttendance()
    {
        if (MonoSingleton<GuildManager>.Instance.IsGuildAttendanced())
        {
            Attendance();
        }
        else
        {
            AttendanceReset();
        }
    }
}
