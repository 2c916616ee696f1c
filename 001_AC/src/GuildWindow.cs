/*
 * Hosts the guild screen and switches between three child panels: a guest panel for players with
 * no guild, a main panel for members, and a guild info popup. Opening it hides the lobby, requests
 * the player's guild info from the server, closes every child panel and then lets SetMainGuildInfo
 * reopen the right one based on GuildManager. Most public methods pass server responses or button
 * clicks on to one child panel. Closing it shows the lobby again. Listeners can hook the static
 * OnOpen event or the CallbackCheckDuplication event for name-check results.
 */
using AC;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GuildWindow : BaseWindow
{
    private GuildGuestWindow m_GuestWindow;
    public GuildGuestWindow GuestWindow { get { return m_GuestWindow; } }

    private GuildInfoWindow m_GuildInfoWindow;

    private GuildMainWindow m_MainWindow;
    public GuildMainWindow MainWindow { get { return m_MainWindow; } }


    /// <summary>
    /// Static, so it is shared by every instance and raised near the end of each Open; OnDestroy
    /// clears it so handlers do not outlive the window.
    /// </summary>
    public static GuildWindowEvent OnOpen;

    public delegate void GuildWindowEvent();
    /// <summary>
    /// Raised from OnCheckDuplication after the result popup is shown; OnClickClose clears it when
    /// the window closes.
    /// </summary>
    public event OnCheckDuplicationCallback CallbackCheckDuplication;

    public delegate void OnCheckDuplicationCallback( bool usable );

    protected override void Init()
    {
        base.Init();

        m_GuestWindow = transform.Find("Root/GuestWindow").GetComponent<GuildGuestWindow>();
        m_GuildInfoWindow = transform.Find("Root/GuildInfoPopup").GetComponent<GuildInfoWindow>();
        m_MainWindow = transform.Find("Root/MainWindow").GetComponent<GuildMainWindow>();
    }

    public override void Open()
    {
        var lobby = GameManager.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        // While the lobby is in visit mode the guild window does not open at all, and the lobby
        // stays shown.
        if (lobby && lobby.IsVisit) return;

        if ( lobby ) lobby.Hide();

        base.Open();

        TimeManager.Instance.CheckDailyContents();
        NetworkManager.Instance.RequestMyGuildInfo((uint)AccountManager.Instance.Guid);


        // All panels are closed first so SetMainGuildInfo below is the only thing that decides
        // which one ends up visible.
        m_GuestWindow.Close();
        m_MainWindow.Close();
        m_GuildInfoWindow.Close();

        UIManager.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);

        if (OnOpen != null)
        {
            OnOpen();
        }
        SetMainGuildInfo();
    }

    public override void Close()
    {
        base.Close();

        var lobby = GameManager.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if ( lobby ) lobby.Show();
    }

    void OnDestroy()
    {
        // Resets the static event so no handler stays registered after this window is destroyed.
        OnOpen = null;
    }

    public void RefreshGuildInfo()
    {
        m_MainWindow.RefreshGuildInfo(true);
    }

    public void OnCreateGuild(S_GUILD_INFO guildObject, S_GUILD_MEMBER guildUserObject)
    {
        m_GuestWindow.Close();
        m_MainWindow.Open();
    }

    public void OnRecommendGuildList()
    {
        m_GuestWindow.InitRecommendedGuildList();
    }

    public void OnJoinGuild()
    {
        m_GuestWindow.RequestJoin();
    }

    public void CancelJoin()
    {
        m_GuestWindow.CancelJoin();
    }

    public void OnFindGuild()
    {
        m_GuestWindow.FindGuild();
    }

    public void OnCheckDuplication(bool usable)
    {
        // The popup text depends on the result: true gives the not-duplicate message and false the
        // duplicate one.
        if (usable)
        {
            UIManager.Instance.PopupWindow.Open( UIManager.Instance.GetUIString( StringTableId.UI_Guild_NotDuplicateName, Constants.Language.Count ), PopupWindow.PopupType.OK );
        }
        else
        {
            UIManager.Instance.PopupWindow.Open( UIManager.Instance.GetUIString( StringTableId.UI_Guild_DuplicateName, Constants.Language.Count ), PopupWindow.PopupType.OK );
        }

        if (CallbackCheckDuplication != null)
        {
            CallbackCheckDuplication(usable);
        }
    }


    public void WidthdrawGuild()
    {
        m_GuestWindow.Open();
        m_MainWindow.Close();
        m_GuildInfoWindow.Close();
    }

    public void SetMainGuildInfo()
    {
        // Runs initialization if it has not happened yet, so the child panel fields are set before
        // they are used.
        if (!m_Init)
        {
            Init();
        }

        if (GuildManager.Instance.HasGuild())
        {
            m_GuestWindow.Close();
            m_MainWindow.Open();

            m_MainWindow.CheckAttendance();
        }
        else
        {
            m_GuestWindow.Open();
            m_MainWindow.Close();
        }

        // Runs in both branches, so the main panel is refreshed even when the guest panel is the
        // one shown.
        m_MainWindow.RefreshGuildInfo(false);
    }

    public void SetGuildInfo(S_GUILD_INFO guildObject, IList<S_GUILD_MEMBER> listGuildUserObject)
    {
        m_GuildInfoWindow.Open();
        m_GuildInfoWindow.SetInfo(guildObject, listGuildUserObject);
    }

    public void RefreshRankerGuild()
    {
        m_MainWindow.RefreshRankerGuild();
    }

    public void OnClickClose()
    {
        // A first close click only closes the create-detail view inside the guest panel; a second
        // click closes the window.
        if (m_GuestWindow.IsOpenGuildCreateDetailWindow())
        {
            m_GuestWindow.CloseGuildCreateDetailWindow();
        }
        else
        {
            // Drops every name-check subscriber before closing, so later results do not reach a
            // closed screen.
            UIManager.Instance.GuildWIndow.CallbackCheckDuplication = null;
            Close();
        }
    }

    public void SetActiveGuildMasterUI(bool active)
    {
        m_MainWindow.SetActiveGuildMasterUI(active);
    }

    public void OnInitGuildSkill() 
    {
        m_MainWindow.SetGuildSkillInfo();
    }

    public void OnGuildSKillSet()
    {
        m_MainWindow.SetGuildSkillInfo();
    }
}
