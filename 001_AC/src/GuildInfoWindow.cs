/*
 * Shows a read-only profile of one guild: header labels, emblem, raid ranking points, a list of
 * active guild skills and a scrolling member roster. SetInfo is the entry point. It builds the
 * view lazily if needed, copies and sorts the member list, and packs skill icons. It also shows
 * the join button only to a player without a guild. The roster rows and the join request both read
 * the guild stored by the last successful SetInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AC;
using UnityEngine;

public class GuildInfoWindow : BaseWindow
{
    private S_GUILD_INFO m_GuildObject;

    /// <summary>
    /// Private sorted copy of the members passed to SetInfo; the scroll view rows index into it.
    /// </summary>
    private List<S_GUILD_MEMBER> m_listGuildMember;

    private UILabel m_lblGuildName;

    private UILabel m_lblGuildMasterName;

    private UILabel m_lblGuildLevel;

    private UILabel m_lblGuildMemberCount;

    private UILabel m_lblGuildIntroduction;

    private UILabel m_lblGuildRaidPoint;

    private UISprite m_sprGuildEmblem;

    private UIButton m_btnJoin;

    private CustomScrollView m_scvGuildMember;

    /// <summary>
    /// Skill slots ordered by GameObject name, so text ordering applies: a slot named "Skill10"
    /// sorts before "Skill2".
    /// </summary>
    private GuildSkillIcon[] m_GuildSkillIcons;

    /// <summary>
    /// The join button is looked up optionally, so the same window can be used on prefabs without
    /// one; every other child path is required.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        Transform transform = base.transform;
        m_lblGuildName = transform.Find("LabelGuildName").GetComponent<UILabel>();
        m_lblGuildMasterName = transform.Find("LabelMasterName").GetComponent<UILabel>();
        m_lblGuildLevel = transform.Find("LabelGuildLevel").GetComponent<UILabel>();
        m_lblGuildMemberCount = transform.Find("LabelGuildNumber").GetComponent<UILabel>();
        m_lblGuildIntroduction = transform.Find("LabelIntroduce").GetComponent<UILabel>();
        m_lblGuildRaidPoint = transform.Find("LabelGuildRankingPoint").GetComponent<UILabel>();
        m_sprGuildEmblem = transform.Find("GuildEmblem").GetComponent<UISprite>();
        m_scvGuildMember = transform.Find("Scroll View").GetComponent<CustomScrollView>();
        Transform buttonJoin = transform.Find("ButtonJoin");
        if (buttonJoin != null)
        {
            m_btnJoin = buttonJoin.GetComponent<UIButton>();
        }
        m_listGuildMember = new List<S_GUILD_MEMBER>();
        m_GuildSkillIcons = base.transform.Find("GuildSkill").GetComponentsInChildren<GuildSkillIcon>();
        Array.Sort(m_GuildSkillIcons, (GuildSkillIcon guildSkillIcon1, GuildSkillIcon guildSkillIcon2) => guildSkillIcon1.name.CompareTo(guildSkillIcon2.name));
    }

    /// <summary>
    /// Runs Init on demand when it has not run yet. If the emblem is not found it returns before
    /// storing the guild, so the previous guild and its roster stay shown.
    /// </summary>
    public void SetInfo(S_GUILD_INFO guildObject, IList<S_GUILD_MEMBER> listGuildUserObject)
    {
        if (!m_Init)
        {
            Init();
        }
        GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo(guildObject.GuildHeader.Emblem);
        GuildLevelInfo guildLevelInfo = MonoSingleton<GuildManager>.Instance.GetGuildLevelInfo(guildObject.GuildHeader.Lv);
        if (guildEmblemInfo == null)
        {
            return;
        }
        m_GuildObject = guildObject;
        InitGuildMemberList(listGuildUserObject);
        InitGuildSkill(guildObject);
        m_lblGuildName.text = guildObject.GuildHeader.Name;
        m_lblGuildMasterName.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Master, Constants.Language.Count), guildObject.GuildHeader.MasterNick);
        m_lblGuildLevel.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Level, Constants.Language.Count), guildObject.GuildHeader.Lv);
        // Current members come from the list argument and capacity from the level table entry for
        // the guild level.
        m_lblGuildMemberCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_MemberCount2, Constants.Language.Count), listGuildUserObject.Count, guildLevelInfo.GuildMemberCount);
        m_lblGuildIntroduction.text = guildObject.Intro;
        m_lblGuildRaidPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_RankingPoint, Constants.Language.Count), guildObject.RaidRankPoint);
        m_sprGuildEmblem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(guildEmblemInfo.AtlasName);
        m_sprGuildEmblem.spriteName = guildEmblemInfo.SpriteName;
        // A player who already has a guild cannot join another, so the button is hidden for them.
        if (m_btnJoin != null)
        {
            if (MonoSingleton<GuildManager>.Instance.HasGuild())
            {
                m_btnJoin.gameObject.SetActive(false);
            }
            else
            {
                m_btnJoin.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Copies rather than keeps the caller's list, so sorting never reorders the caller's data;
    /// InsertRange at index 0 on the cleared list is a plain append.
    /// </summary>
    public void InitGuildMemberList(IList<S_GUILD_MEMBER> listGuildUser)
    {
        m_listGuildMember.Clear();
        m_listGuildMember.InsertRange(0, listGuildUser);
        m_listGuildMember.Sort(Sorter.SortGuildMember);
        int count = m_listGuildMember.Count;
        if (count > 0)
        {
            m_scvGuildMember.Init(count, ChangeGuildMemberGrid);
            m_scvGuildMember.ResetPosition();
        }
        else
        {
            m_scvGuildMember.RemoveAll();
        }
    }

    /// <summary>
    /// Hides every slot, then fills slots from the front in a fixed order with only skills above
    /// level 0. Example: gold 0, exp 2, attack 1 puts exp level 2 in slot 0 and damage level 1 in
    /// slot 1, and the rest stay hidden.
    /// </summary>
    private void InitGuildSkill(S_GUILD_INFO guildObject)
    {
        if (m_GuildSkillIcons.Length <= 0)
        {
            return;
        }
        for (int i = 0; i < m_GuildSkillIcons.Length; i++)
        {
            m_GuildSkillIcons[i].SetActive(false);
        }
        int num = 0;
        if (guildObject.GoldSkillLv > 0)
        {
            m_GuildSkillIcons[num].SetInfo(Constants.GuildSkillType.GoldIncrease, guildObject.GoldSkillLv);
            num++;
        }
        if (guildObject.ExpSkillLv > 0)
        {
            m_GuildSkillIcons[num].SetInfo(Constants.GuildSkillType.ExpIncrease, guildObject.ExpSkillLv);
            num++;
        }
        if (guildObject.BpSkillLv > 0)
        {
            m_GuildSkillIcons[num].SetInfo(Constants.GuildSkillType.BPIncrease, guildObject.BpSkillLv);
            num++;
        }
        if (guildObject.AtkSkillLv > 0)
        {
            m_GuildSkillIcons[num].SetInfo(Constants.GuildSkillType.DamageIncrease, guildObject.AtkSkillLv);
            num++;
        }
        if (guildObject.HpSkillLv > 0)
        {
            m_GuildSkillIcons[num].SetInfo(Constants.GuildSkillType.HPIncrease, guildObject.HpSkillLv);
            num++;
        }
        if (guildObject.DefSkillLv > 0)
        {
            m_GuildSkillIcons[num].SetInfo(Constants.GuildSkillType.DefenseIncrease, guildObject.DefSkillLv);
            num++;
        }
    }

    /// <summary>
    /// Binds one roster row; the master is found by nickname equal to the header's MasterNick, and
    /// the last argument marks the row whose nickname equals the local account's.
    /// </summary>
    private void ChangeGuildMemberGrid(UIListItem item, int index)
    {
        if (index >= m_listGuildMember.Count)
        {
            return;
        }
        S_GUILD_MEMBER s_GUILD_MEMBER = m_listGuildMember[index];
        GuildMemberGrid component = item.Target.GetComponent<GuildMemberGrid>();
        bool isMaster = false;
        if (m_GuildObject != null && string.Compare(s_GUILD_MEMBER.Nick, m_GuildObject.GuildHeader.MasterNick) == 0)
        {
            isMaster = true;
        }
        component.SetInfo(m_listGuildMember[index], isMaster, false, false, string.Compare(s_GUILD_MEMBER.Nick, MonoSingleton<AccountManager>.Instance.Nickname) == 0);
    }

    public void OnClickClose()
    {
        Close();
    }

    /// <summary>
    /// Uses the guild stored by SetInfo and the account Guid narrowed to uint.
    /// </summary>
    public void OnClickJoin()
    {
        MonoSingleton<NetworkManager>.Instance.RequestJoinGuild((uint)MonoSingleton<AccountManager>.Instance.Guid, m_GuildObject.GuildHeader.Guid);
    }
}
