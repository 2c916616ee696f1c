/*
 * Runs the guild screen for a player who has not joined a guild: a recommended-guild list, a
 * creation form with name, introduction and emblem, and a panel for the guild the player has
 * applied to. Open picks the create panel or the applied-guild panel from GuildManager and fills
 * the list. From there, click handlers send requests through NetworkManager. The public refresh
 * methods then redraw panels from GuildManager state. A name-edited flag, cleared only by a
 * successful duplicate check, gates the creation request.
 */
using AC;
using UnityEngine;

public class GuildGuestWindow : BaseWindow
{
    private GameObject m_GuildCreateDetailWindow;

    private GameObject m_GuildCreateWindow;

    private GameObject m_GuestGuildInfoWindow;

    private GameObject m_GuildListWindow;

    private GuildEmblemWindow m_EmblemWindow;

    private UILabel m_lblGuildNameInCreateDetailWindow;

    private UILabel m_lblGuildIntroductionInCreateDetailWindow;

    private UISprite m_sprGuildEmblemInCreateDetailWindow;

    private UILabel m_lblGuildNameInIntroWindow;

    private UILabel m_lblGuildMasterNameInIntroWindow;

    private UILabel m_lblGuildLevelInIntroWindow;

    private UILabel m_lblGuildMemberCountInIntroWindow;

    private UILabel m_lblGuildIntroductionInIntroWindow;

    private UISprite m_sprGuildEmblemInIntroWindow;

    private UILabel m_lblFindGuildInGuildListWindow;

    private CustomScrollView m_scvGuild;

    /// <summary>
    /// Set by OnChangeGuildName and cleared only when CallbackCheckDuplication reports the name
    /// usable; while true, OnClickRequestGuildCreation shows a popup instead of sending.
    /// </summary>
    private bool m_ChangedGuildName;

    /// <summary>
    /// Emblem ID sent with the creation request; it starts at 1 and is replaced whenever
    /// ChangeEmblem runs.
    /// </summary>
    private uint m_GuildEmblemID = 1u;

    /// <summary>
    /// Caches every panel, label and sprite by hierarchy path, so the other methods assume it ran
    /// first and that these child names exist.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        m_GuildCreateDetailWindow = transform.Find("GuildCreateDetailWindow").gameObject;
        m_GuildCreateWindow = transform.Find("GuildCreateWindow").gameObject;
        m_GuestGuildInfoWindow = transform.Find("GuestGuildInfoWindow").gameObject;
        m_GuildListWindow = transform.Find("GuildListWindow").gameObject;
        m_EmblemWindow = transform.Find("GuildEmblemWindow").GetComponent<GuildEmblemWindow>();
        m_lblGuildNameInCreateDetailWindow = m_GuildCreateDetailWindow.transform.Find("TextBoxGuildName/LabelGuildNameConfirm").GetComponent<UILabel>();
        m_lblGuildIntroductionInCreateDetailWindow = m_GuildCreateDetailWindow.transform.Find("TextBoxGuildIntroduce/LabelGuildIntroductionConfirm").GetComponent<UILabel>();
        m_sprGuildEmblemInCreateDetailWindow = m_GuildCreateDetailWindow.transform.Find("GuildEmblem").GetComponent<UISprite>();
        m_lblGuildNameInIntroWindow = m_GuestGuildInfoWindow.transform.Find("LabelGuildName").GetComponent<UILabel>();
        m_lblGuildMasterNameInIntroWindow = m_GuestGuildInfoWindow.transform.Find("LabelMasterName").GetComponent<UILabel>();
        m_lblGuildLevelInIntroWindow = m_GuestGuildInfoWindow.transform.Find("LabelGuildLevel").GetComponent<UILabel>();
        m_lblGuildMemberCountInIntroWindow = m_GuestGuildInfoWindow.transform.Find("LabelGuildNumber").GetComponent<UILabel>();
        m_lblGuildIntroductionInIntroWindow = m_GuestGuildInfoWindow.transform.Find("LabelPR").GetComponent<UILabel>();
        m_sprGuildEmblemInIntroWindow = m_GuestGuildInfoWindow.transform.Find("GuildEmblem").GetComponent<UISprite>();
        m_lblFindGuildInGuildListWindow = m_GuildListWindow.transform.Find("ButtonFind/TextBox/Label").GetComponent<UILabel>();
        m_scvGuild = m_GuildListWindow.transform.Find("Scroll View").GetComponent<CustomScrollView>();
    }

    /// <summary>
    /// Resets to the list view with the detail form and emblem picker closed, then shows the
    /// applied-guild panel if the player is a guest, or else the create panel with the first known
    /// emblem preselected.
    /// </summary>
    public override void Open()
    {
        base.Open();
        m_GuildCreateDetailWindow.SetActive(false);
        m_GuildListWindow.SetActive(true);
        m_EmblemWindow.Close();
        if (MonoSingleton<GuildManager>.Instance.IsGuildGuest())
        {
            m_GuildCreateWindow.SetActive(false);
            m_GuestGuildInfoWindow.SetActive(true);
            SetGuestGuildInfo(MonoSingleton<GuildManager>.Instance.GuildObject);
        }
        else
        {
            m_GuildCreateWindow.SetActive(true);
            m_GuestGuildInfoWindow.SetActive(false);
            // With no emblems loaded, the preview and m_GuildEmblemID keep their previous values.
            if (MonoSingleton<GuildManager>.Instance.GuildEmblems.Count > 0)
            {
                GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo(MonoSingleton<GuildManager>.Instance.GuildEmblems[0].ID);
                if (guildEmblemInfo != null)
                {
                    ChangeEmblem(guildEmblemInfo);
                }
            }
        }
        InitRecommendedGuildList();
        // Paired with the removal in Close; each Open adds one handler, so the duplicate-check
        // result reaches this window only while it is open.
        MonoSingleton<UIManager>.Instance.GuildWIndow.CallbackCheckDuplication += CallbackCheckDuplication;
    }

    public override void Close()
    {
        base.Close();
        MonoSingleton<UIManager>.Instance.GuildWIndow.CallbackCheckDuplication -= CallbackCheckDuplication;
    }

    /// <summary>
    /// Returns false before Init has cached the panel, otherwise whether the detail form is active.
    /// </summary>
    public bool IsOpenGuildCreateDetailWindow()
    {
        bool result = true;
        if (m_GuildCreateDetailWindow == null)
        {
            return false;
        }
        return m_GuildCreateDetailWindow.activeSelf == result;
    }

    /// <summary>
    /// Reverses OnClickCreateGuild: shows the list and create panels again and hides the form and
    /// emblem picker.
    /// </summary>
    public void CloseGuildCreateDetailWindow()
    {
        m_GuildListWindow.SetActive(true);
        m_GuildCreateWindow.SetActive(true);
        m_GuildCreateDetailWindow.SetActive(false);
        m_EmblemWindow.Close();
    }

    /// <summary>
    /// The scroll view reads rows lazily through ChangeGuildGrid; an empty list clears old rows
    /// instead of initializing with zero.
    /// </summary>
    public void InitRecommendedGuildList()
    {
        int count = MonoSingleton<GuildManager>.Instance.RecommendGuildList.Count;
        if (count > 0)
        {
            m_scvGuild.Init(count, ChangeGuildGrid);
            m_scvGuild.ResetPosition();
        }
        else
        {
            m_scvGuild.RemoveAll();
        }
    }

    /// <summary>
    /// Called by the scroll view for each row it binds; an index past the end, such as 3 for a
    /// three-guild list, is ignored.
    /// </summary>
    private void ChangeGuildGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<GuildManager>.Instance.RecommendGuildList.Count)
        {
            return;
        }
        GuildGrid component = item.Target.GetComponent<GuildGrid>();
        component.SetInfo(MonoSingleton<GuildManager>.Instance.RecommendGuildList[index]);
    }

    public void OnClickCreateGuild()
    {
        m_GuildListWindow.SetActive(false);
        m_GuildCreateWindow.SetActive(false);
        m_GuildCreateDetailWindow.SetActive(true);
        m_EmblemWindow.Open();
    }

    /// <summary>
    /// The name is checked locally first, so an invalid name sends no request; the server answer
    /// comes back through CallbackCheckDuplication.
    /// </summary>
    public void OnClickCheckDuplication()
    {
        if (MonoSingleton<GuildManager>.Instance.IsValidateGuildName(m_lblGuildNameInCreateDetailWindow.text))
        {
            MonoSingleton<NetworkManager>.Instance.RequestCheckDuplication(m_lblGuildNameInCreateDetailWindow.text);
        }
    }

    /// <summary>
    /// Sends the label texts, the account Guid narrowed to uint and the chosen emblem ID, but only
    /// when the name flag is clear and both name and introduction pass GuildManager validation.
    /// </summary>
    public void OnClickRequestGuildCreation()
    {
        if (m_ChangedGuildName)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_NeedDuplicationCheck, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
        }
        else if (MonoSingleton<GuildManager>.Instance.IsValidateGuildName(m_lblGuildNameInCreateDetailWindow.text) && MonoSingleton<GuildManager>.Instance.IsValidateGuildText(m_lblGuildIntroductionInCreateDetailWindow.text))
        {
            MonoSingleton<NetworkManager>.Instance.RequestCreateGuild((uint)MonoSingleton<AccountManager>.Instance.Guid, m_lblGuildNameInCreateDetailWindow.text, m_lblGuildIntroductionInCreateDetailWindow.text, m_GuildEmblemID);
        }
    }

    /// <summary>
    /// An empty search box sends nothing.
    /// </summary>
    public void OnClickFindGuild()
    {
        if (!string.IsNullOrEmpty(m_lblFindGuildInGuildListWindow.text))
        {
            MonoSingleton<NetworkManager>.Instance.RequestFindGuild(m_lblFindGuildInGuildListWindow.text);
        }
    }

    /// <summary>
    /// Sends a cancel only when GuildManager holds a guild object, using GuildManager.GuildGuid as
    /// the target.
    /// </summary>
    public void OnClickCancelJoin()
    {
        if (MonoSingleton<GuildManager>.Instance.GuildObject != null)
        {
            MonoSingleton<NetworkManager>.Instance.RequestCancelJoinGuild((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
        }
    }

    public void OnChangeGuildName()
    {
        m_ChangedGuildName = true;
    }

    /// <summary>
    /// A name reported as taken leaves the flag set, so creation stays blocked until a later check
    /// succeeds.
    /// </summary>
    public void CallbackCheckDuplication(bool usable)
    {
        if (usable)
        {
            m_ChangedGuildName = false;
        }
    }

    /// <summary>
    /// Fills the applied-guild panel; a null guild or an unknown emblem leaves the panels as they
    /// are.
    /// </summary>
    public void SetGuestGuildInfo(S_GUILD_INFO guildObject)
    {
        if (guildObject == null)
        {
            return;
        }
        GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo(guildObject.GuildHeader.Emblem);
        GuildLevelInfo guildLevelInfo = MonoSingleton<GuildManager>.Instance.GetGuildLevelInfo(guildObject.GuildHeader.Lv);
        if (guildEmblemInfo != null)
        {
            m_GuildCreateWindow.SetActive(false);
            m_GuestGuildInfoWindow.SetActive(true);
            m_lblGuildNameInIntroWindow.text = guildObject.GuildHeader.Name;
            m_lblGuildMasterNameInIntroWindow.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Master, Constants.Language.Count), guildObject.GuildHeader.MasterNick);
            m_lblGuildLevelInIntroWindow.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Level, Constants.Language.Count), guildObject.GuildHeader.Lv);
            // The current count comes from GuildManager.GuildMemberList and the capacity from the
            // level table for this guild's level.
            m_lblGuildMemberCountInIntroWindow.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_MemberCount2, Constants.Language.Count), MonoSingleton<GuildManager>.Instance.GuildMemberList.Count, guildLevelInfo.GuildMemberCount);
            m_lblGuildIntroductionInIntroWindow.text = guildObject.Intro;
            m_sprGuildEmblemInIntroWindow.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(guildEmblemInfo.AtlasName);
            m_sprGuildEmblemInIntroWindow.spriteName = guildEmblemInfo.SpriteName;
        }
    }

    public void RequestJoin()
    {
        SetGuestGuildInfo(MonoSingleton<GuildManager>.Instance.GuildObject);
    }

    public void CancelJoin()
    {
        m_GuestGuildInfoWindow.SetActive(false);
        m_GuildCreateWindow.SetActive(true);
    }

    public void FindGuild()
    {
        InitRecommendedGuildList();
    }

    /// <summary>
    /// Updates the form's emblem preview and stores the ID that the creation request will send.
    /// </summary>
    public void ChangeEmblem(GuildEmblemInfo guildEmblemInfo)
    {
        m_sprGuildEmblemInCreateDetailWindow.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(guildEmblemInfo.AtlasName);
        m_sprGuildEmblemInCreateDetailWindow.spriteName = guildEmblemInfo.SpriteName;
        m_GuildEmblemID = guildEmblemInfo.ID;
    }
}
