/*
 * Drives the lobby's friends screen, which has tabs for friends, recommended players and search,
 * received requests, sent requests, referral rewards, and Facebook invites and rewards. Each tab
 * maps to a Mode value that indexes one CustomScrollView panel and, for the first four tabs, a
 * scroll bar. A tab click calls RefreshWindow to rebuild that panel from the FriendManager lists
 * and then ChangeMode to record the tab and update its header. Each panel is built by Init(count,
 * callback), which calls a per-row callback that fills the row and sets which buttons it shows.
 * Network replies reach the window through public refresh methods such as SetFindFriendList,
 * SetFacebookFriendList and OnChangeRegistRecommandList.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AC;
using Seltaria;

public class FriendsWindow : BaseWindow
{
    /// <summary>
    /// Tabs of the window. Each value up to Count is an index into m_Panel and m_ScrollBar, and
    /// Count is the size of both arrays. Passing Count to RefreshWindow falls through to the friend
    /// list.
    /// </summary>
    public enum Mode
    {
        FriendList,
        RecommendedFriendList,
        RequestedFriendList,
        MyRequestedFriendList,
        RegistRecommend,
        FacebookFriendList,
        FacebookReward,
        Count,
    }

    public enum InviteCount
    {
        Invite10,
        Invite20,
        Invite30,
        Count,
    }

    /// <summary>
    /// Current tab, written only by ChangeMode. SetFriendCount reads it to decide which header to
    /// update.
    /// </summary>
    private Mode m_Mode;

    /// <summary>
    /// One list panel per Mode, filled in Init for every mode except Count.
    /// </summary>
    private CustomScrollView[] m_Panel;
    /// <summary>
    /// Only FriendList, RecommendedFriendList, RequestedFriendList and MyRequestedFriendList get a
    /// scroll bar. The other entries stay null, and only those four list builders touch this array.
    /// </summary>
    private UIScrollBar[] m_ScrollBar;
    private UILabel m_lblHowManyFriends;
    private UILabel m_lblKakaoInviteCount;
    private UILabel m_lblMyRecommenPoint;
    private UILabel m_lblRecommendPeople;
    private UILabel m_lblFacebookRecommend;
    private UILabel m_lblNeedFacebookLogin;
    private UIInput m_Input;
    private UIInput m_InputRecommend;

    private GameObject m_FriendRequestNewSpriteObject;
    private GameObject m_FriendsListNewSpriteObject;
    private GameObject m_FacebookLoginButton;
    private GameObject m_FriendshipSendAllDisable;

    /// <summary>
    /// Maps an achievement ID to the referral reward row showing it. The map is cleared in
    /// SetRegistRecommandList and filled by ChangeReginstRecommend, so OnChangeRegistRecommandList
    /// can update one row without rebuilding the panel.
    /// </summary>
    private Dictionary<uint, RecommendRewardUI> m_mapRecommendRewardUI = new Dictionary<uint, RecommendRewardUI>();

    public delegate void FriendsWindowEvent();
    /// <summary>
    /// Static hook fired at the end of Open. Because it is static it outlives any one window
    /// instance, which is why OnDestroy clears it.
    /// </summary>
    public static FriendsWindowEvent OnOpen;
    private string LogTag = "FriendsWindow : {0}";
    /// <summary>
    /// Set while a Facebook login is pending so repeated clicks don't start a second login.
    /// LoginSuccessFacebook, LoginFailure and resuming from pause clear it.
    /// </summary>
    private bool isRequestedLogin = false;

    /// <summary>
    /// Looks up all child widgets by fixed hierarchy paths under Root. A renamed or moved child
    /// makes Find return null and the GetComponent call on it fail, so paths must match the prefab.
    /// </summary>
    protected override void Init()
    {
        base.Init();

        Transform trans = this.transform;

        // Allocated with Mode.Count entries so each Mode can be cast to an int and used as an
        // index.
        m_Panel = new CustomScrollView[(int)Mode.Count];
        m_Panel[(int)Mode.FriendList] = trans.Find("Root/List_FriendsList/Panel").GetComponent<CustomScrollView>();
        m_Panel[(int)Mode.RecommendedFriendList] = trans.Find("Root/List_FriendRecommend/Panel").GetComponent<CustomScrollView>();
        m_Panel[(int)Mode.RequestedFriendList] = trans.Find("Root/List_FriendRequest/Panel").GetComponent<CustomScrollView>();
        m_Panel[(int)Mode.MyRequestedFriendList] = trans.Find("Root/List_FriendMyRequestList/Panel").GetComponent<CustomScrollView>();
        m_Panel[(int)Mode.FacebookFriendList] = trans.Find("Root/List_FacebookInvite/PanelReward").GetComponent<CustomScrollView>();
        m_Panel[(int)Mode.FacebookReward] = trans.Find("Root/List_FacebookInvite/Panel").GetComponent<CustomScrollView>();
        m_Panel[(int)Mode.RegistRecommend] = trans.Find("Root/List_Recommend/PanelReward").GetComponent<CustomScrollView>();

        m_ScrollBar = new UIScrollBar[(int)Mode.Count];
        m_ScrollBar[(int)Mode.FriendList] = trans.Find("Root/List_FriendsList/Scroll Bar1").GetComponent<UIScrollBar>();
        m_ScrollBar[(int)Mode.RecommendedFriendList] = trans.Find("Root/List_FriendRecommend/Scroll Bar3").GetComponent<UIScrollBar>();
        m_ScrollBar[(int)Mode.RequestedFriendList] = trans.Find("Root/List_FriendRequest/Scroll Bar2").GetComponent<UIScrollBar>();
        m_ScrollBar[(int)Mode.MyRequestedFriendList] = trans.Find("Root/List_FriendMyRequestList/Scroll Bar4").GetComponent<UIScrollBar>();

        m_lblHowManyFriends = trans.Find("Root/List_FriendsList/LabelMyFriends").GetComponent<UILabel>();
        m_lblMyRecommenPoint = trans.Find("Root/List_Recommend/LabelPoint").GetComponent<UILabel>();

        m_Input = trans.Find("Root/List_FriendRecommend/ButtonFind/SpriteInput").GetComponent<UIInput>();
        m_InputRecommend = trans.Find("Root/List_Recommend/ButtonFind").GetComponent<UIInput>();
        m_lblRecommendPeople = trans.Find("Root/List_Recommend/LabelRecommendState").GetComponent<UILabel>();

        m_FriendshipSendAllDisable = trans.Find("Root/List_FriendsList/ButtonAllSend/Block").gameObject;
        m_FriendRequestNewSpriteObject = trans.Find("Root/Tap_FriendRequest/New").gameObject;
        m_FriendsListNewSpriteObject = trans.Find("Root/Tap_FriendsList/New").gameObject;
        m_FacebookLoginButton = trans.Find("Root/List_FacebookInvite/ButtonFacebookLogin").gameObject;
        m_lblFacebookRecommend = trans.Find("Root/List_FacebookInvite/LabelRecommendState").GetComponent<UILabel>();
        m_lblNeedFacebookLogin = trans.Find("Root/List_FacebookInvite/LabelMessage").GetComponent<UILabel>();
    }

    /// <summary>
    /// Opening is refused while the player is visiting a lobby (IsVisit), so the friends screen
    /// cannot be opened from a visit.
    /// </summary>
    public override void Open()
    {
        // GetComponent returns null when the current scene has no LobbySceneManager. In that case
        // the IsVisit check below is skipped.
        LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbyScene && lobbyScene.IsVisit)
        {
            return;
        }

        if (lobbyScene)
        {
            // The lobby is hidden before the window opens, and Close shows it again, so each Open
            // needs a matching Close.
            lobbyScene.Hide();
        }

        base.Open();

        // Fills the referral labels from achievement data, then requests the recommended and
        // Facebook friend lists. Their replies arrive later and refresh the panels through the
        // public methods.
        RefreshRecommendValue();
        MonoSingleton<FriendManager>.Instance.RequestFriendRecommendList();
        MonoSingleton<NetworkManager>.Instance.RequestFacebookFriendList();
        
        // ChangeMode sets the header from the Friends count. RefreshWindow with no argument falls
        // through to the default case and rebuilds the friend list with the scroll reset.
        ChangeMode(Mode.FriendList);
        RefreshWindow();

        MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);

        // The "new" badge on the friends tab is cleared because the friend list is now being
        // shown.
        SetActiveFriendsListNew(false);

        if (OnOpen != null)
        {
            OnOpen();
        }
    }

    /// <summary>
    /// Clears the static OnOpen so delegates registered for this window are not kept after it is
    /// destroyed.
    /// </summary>
    void OnDestroy()
    {
        OnOpen = null;
    }

    /// <summary>
    /// Reverses Open: the lobby is shown again if the current scene has one. StopIndicator also
    /// clears a busy indicator that a login or thumbnail download may have left running, and the
    /// name tag's friend badge is recalculated.
    /// </summary>
    public override void Close()
    {
        LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbyScene)
        {
            lobbyScene.Show();
        }

        base.Close();
        MonoSingleton<UIManager>.Instance.StopIndicator();
        MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshFriendNew();
    }

    public void SetActiveFriendsListNew(bool active)
    {
        m_FriendsListNewSpriteObject.SetActive(active);
    }

	/// <summary>
	/// Writes "current / target" into the referral point label. With an active referral achievement
	/// the values are its Count and the matching AchievementInfo.CompleteValue, for example 3 and
	/// 5. With no achievement the label shows 0 against Constants.MaxRecommandPoint.
	/// </summary>
	public void RefreshRecommendValue()
	{
		P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = MonoSingleton<AchievementManager>.Instance.GetRecommendAchievement();
		if(achievement != null)
		{
			AchievementInfo achievementInfo = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(achievement.Id);
			m_lblMyRecommenPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Friend_MyRecommendPointValue, Constants.Language.Count), achievement.Count, achievementInfo.CompleteValue);
		}
		else
		{
			m_lblMyRecommenPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Friend_MyRecommendPointValue, Constants.Language.Count), 0, Constants.MaxRecommandPoint);
		}
		
		m_lblRecommendPeople.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Friend_RecommendRelation, Constants.Language.Count);
	}
	

    /// <summary>
    /// Rebuilds only the panel for the given mode. isKeepPos asks the four list builders to restore
    /// the scroll position. The Facebook tab also starts a FriendManager request, and the
    /// FacebookReward case does nothing.
    /// </summary>
    public void RefreshWindow(Mode mode = Mode.Count, bool isKeepPos = false)
    {
        switch (mode)
        {
            case Mode.FriendList:
                SetGameFriendList(isKeepPos);
                SetActiveFriendsListNew(false);
                break;
            case Mode.RecommendedFriendList:
                SetGameFriendRecommandList(isKeepPos);

                break;
            case Mode.RequestedFriendList:
                SetGameFriendInviterList(isKeepPos);

                break;
            case Mode.MyRequestedFriendList:
                SetGameFriendStandbyList(isKeepPos);

                break;
            case Mode.RegistRecommend:
                RefreshRecommendValue();
                SetRegistRecommandList();
                break;
            case Mode.FacebookFriendList:
                SetFacebookRecommendState();
                MonoSingleton<FriendManager>.Instance.RequestFacebookFriends();
                SetFacebookRewards();
                break;
            case Mode.FacebookReward:
                break;
            case Mode.Count:
            default:
                SetGameFriendList();
                break;
        }

        // The "new" badge on the requests tab follows whether any received friend requests
        // (Inviters) exist. It is updated on every refresh whatever the mode.
        if (MonoSingleton<FriendManager>.Instance.Inviters.Count > 0)
            m_FriendRequestNewSpriteObject.SetActive(true);
        else
            m_FriendRequestNewSpriteObject.SetActive(false);
    }

    /// <summary>
    /// Public entry used when Facebook data changes. It updates the invited-count label and
    /// rebuilds the Facebook friend panel.
    /// </summary>
    public void SetFacebookFriendList()
    {
        SetFacebookRecommendState();
        SetFacebookFriends();
    }

    /// <summary>
    /// Formats the invited count against FriendManager.MAX_FACEBOOK_RECOMMEND, for example 4
    /// invited with a limit of 10 gives the localized form of "4 / 10".
    /// </summary>
    void SetFacebookRecommendState()
    {
        m_lblFacebookRecommend.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Facebook_Recommend_Count, Constants.Language.Count),
                                                    MonoSingleton<FriendManager>.Instance.FacebookInvitedList.Count,
                                                    FriendManager.MAX_FACEBOOK_RECOMMEND);
    }

    /// <summary>
    /// The row count comes from LoadedFacebookThumbnailCount, not from the friend list length.
    /// DownloadFacebookThumbnail increments it and calls this method after each image, so the panel
    /// grows by one row per finished thumbnail.
    /// </summary>
    void SetFacebookFriends()
    {
        int nCount = MonoSingleton<FriendManager>.Instance.LoadedFacebookThumbnailCount;
        if (0 < nCount)
        {
            m_Panel[(int)Mode.FacebookFriendList].Init(nCount, ChageMyFacebookFriend);
            m_Panel[(int)Mode.FacebookFriendList].ResetPosition();
        }
        else
            m_Panel[(int)Mode.FacebookFriendList].RemoveAll();
    }

    /// <summary>
    /// Unlike the other builders, an empty reward list leaves the panel as it was instead of
    /// calling RemoveAll.
    /// </summary>
    void SetFacebookRewards()
    {
        int nCount = MonoSingleton<FriendManager>.Instance.FacebookReward.Count;
        if (0 < nCount)
        {
            m_Panel[(int)Mode.FacebookReward].Init(nCount, ChangeFacebookReward);
            m_Panel[(int)Mode.FacebookReward].ResetPosition();
        }
    }

    /// <summary>
    /// Row callback for the Facebook friend panel. It fills the row from
    /// FacebookNonAppFriendList[index] and leaves rows beyond that list unchanged.
    /// </summary>
    void ChageMyFacebookFriend(UIListItem item, int index)
    {
        if (index < MonoSingleton<FriendManager>.Instance.FacebookNonAppFriendList.Count)
        {
            FriendFacebookGrid grid = item.Target.GetComponent<FriendFacebookGrid>();
            grid.SetInfo(MonoSingleton<FriendManager>.Instance.FacebookNonAppFriendList[index].Info);
        }
    }

    /// <summary>
    /// Refreshes only the visible rows whose User_Id equals the selected Facebook friend's ID. Rows
    /// without a FriendFacebookGrid component are skipped.
    /// </summary>
    public void UpdateFacebookGrid()
    {
        for (int i = 0; i < m_Panel[(int)Mode.FacebookFriendList].ItemList.Count; ++i)
        {
            FriendFacebookGrid grid = m_Panel[(int)Mode.FacebookFriendList].ItemList[i].Target.GetComponent<FriendFacebookGrid>();
            if (grid == null) continue;
            if (grid.User_Id == MonoSingleton<FriendManager>.Instance.SelectedFacebookInfo.FascebookId)
            {
                grid.SetInfo(MonoSingleton<FriendManager>.Instance.SelectedFacebookInfo);
            }
        }
    }

    /// <summary>
    /// Marks each invite reward tier by comparing its InviteNum with the number of invited friends.
    /// A tier that has been reached is Completed. The first tier not yet reached is InProgress.
    /// Every later tier is OutProgress. For tiers 10, 20, 30 with 15 invited, the results are
    /// Completed, InProgress and OutProgress.
    /// </summary>
    void ChangeFacebookReward(UIListItem item, int index)
    {
        if (index < MonoSingleton<FriendManager>.Instance.FacebookReward.Count)
        {
            RecommendRewardUI.Status status = RecommendRewardUI.Status.Status_InProgress;

            int friendCount = MonoSingleton<FriendManager>.Instance.FacebookInvitedList.Count; 
            // The else-if below picks InProgress when the previous tier is reached, or when this
            // is the first tier. The branch is reached only when this tier's InviteNum is above
            // the count.
            if (MonoSingleton<FriendManager>.Instance.FacebookReward[index].InviteNum <= friendCount)
                status = RecommendRewardUI.Status.Status_Completed;
            else if((index > 0 && MonoSingleton<FriendManager>.Instance.FacebookReward[index-1].InviteNum <= friendCount && MonoSingleton<FriendManager>.Instance.FacebookReward[index].InviteNum > friendCount) || 
                (index == 0 && MonoSingleton<FriendManager>.Instance.FacebookReward[index].InviteNum > friendCount))
                status = RecommendRewardUI.Status.Status_InProgress;
            else
                status = RecommendRewardUI.Status.Status_OutProgress;

            RecommendRewardUI grid = item.Target.GetComponent<RecommendRewardUI>();
            grid.SetInfo(MonoSingleton<FriendManager>.Instance.FacebookReward[index], status);
        }
    }

    /// <summary>
    /// The total in the label is fixed at 30 in the format string, for example 12 gives "Count ::
    /// 12/30".
    /// </summary>
    public void SetItemReward(int count)
    {
        m_lblKakaoInviteCount.text = string.Format("Count :: {0}/30", count);
    }

    /// <summary>
    /// Rebuilds the friend list from FriendManager.Friends and updates the send-all button block.
    /// With isKeepPos the previous scroll value is saved before Init and ResetPosition run and
    /// restored after them. An empty list clears the panel and resets the bar to 0.
    /// </summary>
    void SetGameFriendList(bool isKeepPos = false)
    {
        int nCount = MonoSingleton<FriendManager>.Instance.Friends.Count;

        float scrollPos = 0.0f;
        if (isKeepPos)
        {
            scrollPos = m_ScrollBar[(int)Mode.FriendList].value;
        }
        // The block overlay on the send-all button is active when IsPossibleSendAllFriendship
        // returns null and inactive for any non-null result.
        m_FriendshipSendAllDisable.SetActive(MonoSingleton<FriendManager>.Instance.IsPossibleSendAllFriendship() == null ? true : false);

        if (0 < nCount)
        {
            m_Panel[(int)Mode.FriendList].Init(nCount, ChangeFriendPrefab);
            m_Panel[(int)Mode.FriendList].ResetPosition();

            if (isKeepPos)
            {
                // When barSize is above 0.8, most of the content fits in view and the list scrolls
                // back to the top instead of restoring the saved position. The same rule is used
                // in the other three list builders.
                if (m_ScrollBar[(int)Mode.FriendList].barSize > 0.8)
                {
                    m_ScrollBar[(int)Mode.FriendList].value = 0.0f;
                }
                else
                {
                    m_ScrollBar[(int)Mode.FriendList].value = scrollPos;
                }
            }
        }
        else
        {
            m_Panel[(int)Mode.FriendList].RemoveAll();
            m_ScrollBar[(int)Mode.FriendList].value = 0.0f;
        }
    }

    /// <summary>
    /// Counts the leading recommended entries up to the first one whose LeaderID is 0, so that
    /// entry and everything after it are not shown. For LeaderIDs [5, 7, 0, 9] the panel gets 2
    /// rows.
    /// </summary>
    void SetGameFriendRecommandList(bool isKeepPos = false)
    {
        int nCount = 0;
        for (nCount = 0; nCount < MonoSingleton<FriendManager>.Instance.RecommendedFriends.Count; ++nCount)
        {
            if (MonoSingleton<FriendManager>.Instance.RecommendedFriends[nCount].LeaderID == 0)
                break;
        }

        float scrollPos = 0.0f;
        if (isKeepPos)
        {
            scrollPos = m_ScrollBar[(int)Mode.RecommendedFriendList].value;
        }

        if (0 < nCount)
        {
            m_Panel[(int)Mode.RecommendedFriendList].Init(nCount, ChangeRecommandFriendPrefab);
            m_Panel[(int)Mode.RecommendedFriendList].ResetPosition();

            if (isKeepPos)
            {
                if (m_ScrollBar[(int)Mode.RecommendedFriendList].barSize > 0.8)
                {
                    m_ScrollBar[(int)Mode.RecommendedFriendList].value = 0.0f;
                }
                else
                {
                    m_ScrollBar[(int)Mode.RecommendedFriendList].value = scrollPos;
                }
            }
        }
        else
        {
            m_Panel[(int)Mode.RecommendedFriendList].RemoveAll();
            m_ScrollBar[(int)Mode.RecommendedFriendList].value = 0.0f;
        }
    }

    /// <summary>
    /// Shows a search result in the recommended panel, replacing the recommendation rows. There is
    /// one row when FindedFriend is set and none otherwise. The position is reset in both cases.
    /// </summary>
    public void SetFindFriendList()
    {
        if (MonoSingleton<FriendManager>.Instance.FindedFriend != null)
        {
            m_Panel[(int)Mode.RecommendedFriendList].Init(1, ChangeFindedFriendPrefab);
        }
        else
        {
            m_Panel[(int)Mode.RecommendedFriendList].RemoveAll();
        }

        m_Panel[(int)Mode.RecommendedFriendList].ResetPosition();
    }

    /// <summary>
    /// Same rebuild and scroll rules as SetGameFriendList, applied to received friend requests
    /// (Inviters).
    /// </summary>
    void SetGameFriendInviterList(bool isKeepPos = false)
    {
        int nCount = MonoSingleton<FriendManager>.Instance.Inviters.Count;

        float scrollPos = 0.0f;
        if (isKeepPos)
        {
            scrollPos = m_ScrollBar[(int)Mode.RequestedFriendList].value;
        }

        if (0 < nCount)
        {
            m_Panel[(int)Mode.RequestedFriendList].Init(nCount, ChageRquestedFriend);
            m_Panel[(int)Mode.RequestedFriendList].ResetPosition();

            if (isKeepPos)
            {
                if (m_ScrollBar[(int)Mode.RequestedFriendList].barSize > 0.8)
                {
                    m_ScrollBar[(int)Mode.RequestedFriendList].value = 0.0f;
                }
                else
                {
                    m_ScrollBar[(int)Mode.RequestedFriendList].value = scrollPos;
                }
            }
        }
        else
        {
            m_Panel[(int)Mode.RequestedFriendList].RemoveAll();
            m_ScrollBar[(int)Mode.RequestedFriendList].value = 0.0f;
        }
    }

    /// <summary>
    /// Same rebuild and scroll rules as SetGameFriendList, applied to requests the player has sent
    /// (StanByFriends).
    /// </summary>
    void SetGameFriendStandbyList(bool isKeepPos = false)
    {
        int nCount = MonoSingleton<FriendManager>.Instance.StanByFriends.Count;

        float scrollPos = 0.0f;
        if (isKeepPos)
        {
            scrollPos = m_ScrollBar[(int)Mode.MyRequestedFriendList].value;
        }

        if (0 < nCount)
        {
            m_Panel[(int)Mode.MyRequestedFriendList].Init(nCount, ChageMyRquestedFriend);
            m_Panel[(int)Mode.MyRequestedFriendList].ResetPosition();

            if (isKeepPos)
            {
                if (m_ScrollBar[(int)Mode.MyRequestedFriendList].barSize > 0.8)
                {
                    m_ScrollBar[(int)Mode.MyRequestedFriendList].value = 0.0f;
                }
                else
                {
                    m_ScrollBar[(int)Mode.MyRequestedFriendList].value = scrollPos;
                }
            }
        }
        else
        {
            m_Panel[(int)Mode.MyRequestedFriendList].RemoveAll();
            m_ScrollBar[(int)Mode.MyRequestedFriendList].value = 0.0f;
        }
    }

    /// <summary>
    /// Shows or hides the "login needed" message and the Facebook login button together.
    /// </summary>
    public void SetLabelFacebookLoginActive(bool bFlag)
    {
        m_lblNeedFacebookLogin.gameObject.SetActive(bFlag);
        m_FacebookLoginButton.SetActive(bFlag);
    }

    /// <summary>
    /// Updates one referral reward row when its achievement changes. It returns quietly when the
    /// achievement is null, no row is registered for its ID, or no AchievementInfo exists. A count
    /// at or above CompleteValue shows CanComplete, otherwise InProgress. The points label is
    /// refreshed afterwards.
    /// </summary>
    public void OnChangeRegistRecommandList(P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT changedAchievement)
    {
        if(changedAchievement == null)
            return;
        
        RecommendRewardUI rewardUI = null;
        if (!(m_mapRecommendRewardUI.TryGetValue(changedAchievement.Id, out rewardUI)))
            return;

		AchievementInfo achievementInfo = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(changedAchievement.Id);
		if(achievementInfo == null)
            return;

		if(changedAchievement.Count >= achievementInfo.CompleteValue)
			rewardUI.SetInfo(achievementInfo, RecommendRewardUI.Status.Status_CanComplete);
        else
			rewardUI.SetInfo(achievementInfo, RecommendRewardUI.Status.Status_InProgress);
        
        RefreshRecommendValue();
    }

    /// <summary>
    /// The map is cleared before the panel is rebuilt so it holds only the rows created by this
    /// rebuild through ChangeReginstRecommend.
    /// </summary>
    void SetRegistRecommandList()
    {
        int count = MonoSingleton<FriendManager>.Instance.RecommendReward.Count;
        m_mapRecommendRewardUI.Clear();

        if (0 < count)
        {
            m_Panel[(int)Mode.RegistRecommend].Init(count, ChangeReginstRecommend);
            m_Panel[(int)Mode.RegistRecommend].ResetPosition();
        }
        else
        {
            m_Panel[(int)Mode.RegistRecommend].RemoveAll();
        }
    }

    /// <summary>
    /// Sets the state of a referral reward row by comparing it with the player's current referral
    /// achievement. If it is the current step and its count has reached CompleteValue, the row is
    /// Completed only when it is the last step (NextAchievementID 0) and RewardId equals Id, and
    /// CanComplete otherwise. Below the target it is InProgress. A step with a lower SequenceIndex
    /// than the current one is Completed. Anything else stays OutProgress.
    /// </summary>
    void ChangeReginstRecommend(UIListItem item, int index)
    {
        if (index >= MonoSingleton<FriendManager>.Instance.RecommendReward.Count)
            return;

        // GetRecommendAchievement can return null in RefreshRecommendValue. Here its Id is read
        // only when it is not null.
        P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT recommendAchievement = MonoSingleton<AchievementManager>.Instance.GetRecommendAchievement();
        AchievementInfo recommendAchievementInfo = recommendAchievement != null ? MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(recommendAchievement.Id) : null;
        AchievementInfo infoShow = MonoSingleton<FriendManager>.Instance.RecommendReward[index];

        if (recommendAchievementInfo == null && infoShow == null)
            return;

        RecommendRewardUI.Status status = RecommendRewardUI.Status.Status_OutProgress;

        if( recommendAchievement != null && recommendAchievement.Id == infoShow.ID)
        {
            if (recommendAchievement.Count >= infoShow.CompleteValue)
            {
                if(infoShow.NextAchievementID == 0 && recommendAchievement.RewardId == recommendAchievement.Id)
                {
                    //finish
                    status = RecommendRewardUI.Status.Status_Completed;
                }
                else
                {
                    status = RecommendRewardUI.Status.Status_CanComplete;
                }
            }
            else
            {
                status = RecommendRewardUI.Status.Status_InProgress;
            }
        }
        else if(recommendAchievementInfo != null && recommendAchievementInfo.SequenceIndex > infoShow.SequenceIndex)
        {
            status = RecommendRewardUI.Status.Status_Completed;
        }
        
        RecommendRewardUI rewardUI = item.Target.GetComponent<RecommendRewardUI>();
        rewardUI.SetInfo(infoShow, status);
        // The row is registered under its achievement ID so OnChangeRegistRecommandList can find
        // it later.
        m_mapRecommendRewardUI.Add(infoShow.ID, rewardUI);
    }

    /// <summary>
    /// Row callback for accepted friends. It shows delete, friendship point and visit buttons and
    /// hides the request-handling buttons. Each FriendUI callback below sets all eight toggles, so
    /// a reused row never keeps buttons from another tab.
    /// </summary>
    void ChangeFriendPrefab(UIListItem item, int index)
    {
        if (index >= MonoSingleton<FriendManager>.Instance.Friends.Count)
            return;

        FriendUI friendUI = item.Target.GetComponent<FriendUI>();
        S_FRIEND info = MonoSingleton<FriendManager>.Instance.Friends[index];
        friendUI.SetInfo(info);
        friendUI.SetDeleteButtonActive(true);
        friendUI.SetPointButtonActive(true);
        friendUI.SetVisitButtonActive(true);
        friendUI.SetAcceptButtonActive(false);
        friendUI.SetCancelButtonActive(false);
        friendUI.SetRequestButtonActive(false);
        friendUI.SetRefuseButtonActive(false);
        friendUI.SetKakaoIconActive(false);
    }

    /// <summary>
    /// Sends friendship points to all friends through FriendManager. The list and block state
    /// update only when the window is refreshed again.
    /// </summary>
    public void OnClickSendAllFriendship()
    {
        MonoSingleton<FriendManager>.Instance.SendAllFriendship();
    }

    /// <summary>
    /// Row callback for recommended players. The network record is converted to S_FRIEND before
    /// display, and only the visit and request buttons are shown.
    /// </summary>
    void ChangeRecommandFriendPrefab(UIListItem item, int index)
    {
        if (index >= MonoSingleton<FriendManager>.Instance.RecommendedFriends.Count)
            return;

        FriendUI friendUI = item.Target.GetComponent<FriendUI>();
        friendUI.SetInfo(NetworkManager.ConvertToS_Friend(MonoSingleton<FriendManager>.Instance.RecommendedFriends[index]));
        friendUI.SetDeleteButtonActive(false);
        friendUI.SetPointButtonActive(false);
        friendUI.SetVisitButtonActive(true);
        friendUI.SetRequestButtonActive(true);
        friendUI.SetAcceptButtonActive(false);
        friendUI.SetCancelButtonActive(false);
        friendUI.SetRefuseButtonActive(false);
        friendUI.SetKakaoIconActive(false);
    }

    /// <summary>
    /// Reply handler that rebuilds through the default RefreshWindow path, which redraws the friend
    /// list.
    /// </summary>
    public void ResponseReccomendUser()
    {
        RefreshWindow();
    }

    /// <summary>
    /// Row callback for received requests. It shows visit, accept and refuse.
    /// </summary>
    void ChageRquestedFriend(UIListItem item, int index)
    {
        if (index >= MonoSingleton<FriendManager>.Instance.Inviters.Count)
            return;

        FriendUI friendUI = item.Target.GetComponent<FriendUI>();
        friendUI.SetInfo(MonoSingleton<FriendManager>.Instance.Inviters[index]);
        friendUI.SetDeleteButtonActive(false);
        friendUI.SetPointButtonActive(false);
        friendUI.SetVisitButtonActive(true);
        friendUI.SetRequestButtonActive(false);
        friendUI.SetAcceptButtonActive(true);
        friendUI.SetCancelButtonActive(false);
        friendUI.SetRefuseButtonActive(true);
        friendUI.SetKakaoIconActive(false);
    }

    /// <summary>
    /// Row callback for sent requests. It shows visit and cancel.
    /// </summary>
    void ChageMyRquestedFriend(UIListItem item, int index)
    {
        if (index >= MonoSingleton<FriendManager>.Instance.StanByFriends.Count)
            return;

        FriendUI friendUI = item.Target.GetComponent<FriendUI>();
        friendUI.SetInfo(MonoSingleton<FriendManager>.Instance.StanByFriends[index]);
        friendUI.SetDeleteButtonActive(false);
        friendUI.SetPointButtonActive(false);
        friendUI.SetVisitButtonActive(true);
        friendUI.SetRequestButtonActive(false);
        friendUI.SetAcceptButtonActive(false);
        friendUI.SetCancelButtonActive(true);
        friendUI.SetRefuseButtonActive(false);
        friendUI.SetKakaoIconActive(false);
    }

    /// <summary>
    /// Row callback for the single search result. It shows visit and request, then
    /// CheckDuplicateFriend changes the row if the player is already linked.
    /// </summary>
    void ChangeFindedFriendPrefab(UIListItem item, int index)
    {
        if (index > 1)
            return;

        FriendUI friendUI = item.Target.GetComponent<FriendUI>();
        friendUI.SetInfo(MonoSingleton<FriendManager>.Instance.FindedFriend);
        friendUI.SetDeleteButtonActive(false);
        friendUI.SetPointButtonActive(false);
        friendUI.SetVisitButtonActive(true);
        friendUI.SetRequestButtonActive(true);
        friendUI.SetAcceptButtonActive(false);
        friendUI.SetCancelButtonActive(false);
        friendUI.SetRefuseButtonActive(false);
        friendUI.SetKakaoIconActive(false);

        CheckDuplicateFriend(friendUI);
    }

    /// <summary>
    /// Row callback that fills a FriendKakaoUI row from SortedNormalFriends. Rows without that
    /// component are left unchanged.
    /// </summary>
    void ChangeInviteKakaoFriend(UIListItem item, int index)
    {
        if (index >= MonoSingleton<KakaoManager>.Instance.SortedNormalFriends.Count)
            return;

        FriendKakaoUI friendUI = item.Target.GetComponent<FriendKakaoUI>();
        if (null != friendUI)
        {
            friendUI.SetKakaoInfo(MonoSingleton<KakaoManager>.Instance.SortedNormalFriends[index]);
        }
    }

    /// <summary>
    /// Row callback that fills a FriendUI row from SortedAppFriends. It shows visit and request
    /// with the Kakao icon on.
    /// </summary>
    void ChangeKakaoFriend(UIListItem item, int index)
    {
        if (index >= MonoSingleton<KakaoManager>.Instance.SortedAppFriends.Count)
            return;

        FriendUI friendUI = item.Target.GetComponent<FriendUI>();
        if (null != friendUI)
        {
            friendUI.SetKakaoInfo(MonoSingleton<KakaoManager>.Instance.SortedAppFriends[index]);

            friendUI.SetDeleteButtonActive(false);
            friendUI.SetPointButtonActive(false);
            friendUI.SetVisitButtonActive(true);
            friendUI.SetRequestButtonActive(true);
            friendUI.SetAcceptButtonActive(false);
            friendUI.SetCancelButtonActive(false);
            friendUI.SetRefuseButtonActive(false);
            friendUI.SetKakaoIconActive(true);
        }
    }

    /// <summary>
    /// Compares the searched nickname with friends, received requests and sent requests. Any match
    /// calls SetInviteFriendFinish on the row. The loops do not stop at a match, so the call can
    /// happen more than once. Comparison is by nickname with Equals, not by ID.
    /// </summary>
    void CheckDuplicateFriend(FriendUI friendUI)
    {
        if (MonoSingleton<FriendManager>.Instance.FindedFriend == null)
            return;

        for (int i = 0; i < MonoSingleton<FriendManager>.Instance.Friends.Count; i++)
        {
            if (MonoSingleton<FriendManager>.Instance.FindedFriend.Nick.Equals(MonoSingleton<FriendManager>.Instance.Friends[i].Nick))
                friendUI.SetInviteFriendFinish();
        }

        for (int i = 0; i < MonoSingleton<FriendManager>.Instance.Inviters.Count; i++)
        {
            if (MonoSingleton<FriendManager>.Instance.FindedFriend.Nick.Equals(MonoSingleton<FriendManager>.Instance.Inviters[i].Nick))
                friendUI.SetInviteFriendFinish();
        }

        for (int i = 0; i < MonoSingleton<FriendManager>.Instance.StanByFriends.Count; i++)
        {
            if (MonoSingleton<FriendManager>.Instance.FindedFriend.Nick.Equals(MonoSingleton<FriendManager>.Instance.StanByFriends[i].Nick))
                friendUI.SetInviteFriendFinish();
        }
    }

    public void OnClickBack()
    {
        Close();
    }

    /// <summary>
    /// The search text must be non-empty and different from the localized UI_Search placeholder.
    /// Searching for the player's own nickname shows a popup. Otherwise the search request is sent,
    /// and its reply is shown through SetFindFriendList.
    /// </summary>
    public void OnClickFind()
    {
        if (!string.IsNullOrEmpty(m_Input.label.text) && m_Input.label.text != MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Search, Constants.Language.Count))
        {
            if (m_Input.label.text.Equals(MonoSingleton<AccountManager>.Instance.Nickname))
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NotFound_Self, Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
            }
            else
            {
                MonoSingleton<NetworkManager>.Instance.RequestFindFriend(m_Input.label.text);
            }
        }
        else
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_PutYourFriendName, Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
        }        
    }

    public void OnClickFriendList()
    {
        RefreshFriendList();
    }

    /// <summary>
    /// RefreshFriendList and the similar methods below rebuild the tab first and then call
    /// ChangeMode, so the header reflects the new tab. The isKeepPos overloads let callers refresh
    /// after an action without losing the scroll position.
    /// </summary>
    public void RefreshFriendList(bool isKeepPos = false)
    {
        RefreshWindow(Mode.FriendList, isKeepPos);
        ChangeMode(Mode.FriendList);
    }

    public void OnClickRecommendedFriendList()
    {
        RefreshRecommendedFriendList();
    }

    public void RefreshRecommendedFriendList(bool isKeepPos = false)
    {
        RefreshWindow(Mode.RecommendedFriendList, isKeepPos);
        ChangeMode(Mode.RecommendedFriendList);
    }

    public void OnClickRequestedFriendList()
    {
        RefreshRequestedFriendList();
    }

    public void RefreshRequestedFriendList(bool isKeepPos = false)
    {
        RefreshWindow(Mode.RequestedFriendList, isKeepPos);
        ChangeMode(Mode.RequestedFriendList);
    }

    public void OnClickMyRequestedFriendList()
    {
        RefreshMyRequestedFriendList();
    }

    public void RefreshMyRequestedFriendList(bool isKeepPos = false)
    {
        RefreshWindow(Mode.MyRequestedFriendList, isKeepPos);
        ChangeMode(Mode.MyRequestedFriendList);
    }

    /// <summary>
    /// This tab and the referral tab always rebuild without keeping the scroll position.
    /// </summary>
    public void OnClickInviteFacebookFriendList()
    {
        RefreshWindow(Mode.FacebookFriendList);
        ChangeMode(Mode.FacebookFriendList);
        
    }
    
    public void OnClickRegistRecommandTab()   
    {
        RefreshWindow(Mode.RegistRecommend);
        ChangeMode(Mode.RegistRecommend);
    }
    
    /// <summary>
    /// Registers a referrer by nickname. The text must be non-empty, differ from the
    /// UI_Friend_RecommendInput placeholder, and not be the player's own nickname. Before the
    /// request is sent the input is cleared, so a second click does not resend the same name.
    /// </summary>
    public void OnClickRegistRecommandButton() 
    {
        string strName = m_InputRecommend.label.text;
        if (!string.IsNullOrEmpty(strName) && m_InputRecommend.label.text != MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Friend_RecommendInput, Constants.Language.Count))
        {
            if (MonoSingleton<AccountManager>.Instance.Nickname.Equals(strName))
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RegistRecommand_NotSelf, Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
            }
            else
            { 
                m_InputRecommend.value = string.Empty;
                MonoSingleton<NetworkManager>.Instance.RequestWorship(strName);
            }
        }
        else
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.Ui_Login_InputYourNickName, Constants.Language.Count),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
        }
    }

    public void CheckInviteGift()
    {

    }

    /// <summary>
    /// Mode must be set before SetFriendCount runs, because that method switches on m_Mode.
    /// </summary>
    void ChangeMode(Mode mode)
    {
        m_Mode = mode;
        SetFriendCount();
    }

    /// <summary>
    /// In the friend list it writes "count / Constants.MaxFriendCount", for example 12 / 50. In the
    /// recommended tab it clears the search input text. Other tabs change nothing.
    /// </summary>
    void SetFriendCount()
    {
        switch (m_Mode)
        {
            case Mode.FriendList:
                m_lblHowManyFriends.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CountPeople, Constants.Language.Count), MonoSingleton<FriendManager>.Instance.Friends.Count, Constants.MaxFriendCount);
                break;
            case Mode.RecommendedFriendList:
                m_Input.label.text = null;
                break;
        }
    }

    /// <summary>
    /// Ignores clicks while a login is pending. Otherwise it shows the busy indicator and starts a
    /// Facebook authentication through DalvoFen with success and failure callbacks. Both callbacks
    /// clear the flag and stop the indicator.
    /// </summary>
    public void OnClickFacebookLogin()
    {
        if( isRequestedLogin  )
        {
            return;
        }

        isRequestedLogin = true;

        MonoSingleton<UIManager>.Instance.ShowIndicator();

        DalvoFen.Instance.AddAuth(
            new AuthInfo().setFacebook(),
            LoginSuccessFacebook,
            LoginFailure
        );
    }

    /// <summary>
    /// After a successful login it asks FriendManager for the Facebook friends, whose replies
    /// repopulate the Facebook panel.
    /// </summary>
    private void LoginSuccessFacebook()
    {
        isRequestedLogin = false;
        MonoSingleton<UIManager>.Instance.StopIndicator();
        
        MonoSingleton<FriendManager>.Instance.RequestFacebookFriends();
    }

    /// <summary>
    /// Clears the pending state and shows the platform error popup for the given code and message.
    /// </summary>
    public void LoginFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
    {
        isRequestedLogin = false;
        MonoSingleton<UIManager>.Instance.StopIndicator();
        MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg, PopupWindow.PopupType.OK);
    }

    /// <summary>
    /// Runs the download as a coroutine on this window, so it stops if this object is disabled or
    /// destroyed.
    /// </summary>
    public void DownloadFacebookThumb(string url, UITexture tex)
    {
        StartCoroutine(DownloadFacebookThumbnail(url, tex));
    }

    /// <summary>
    /// An empty or null URL does nothing. After the WWW request finishes, its texture goes to the
    /// target widget, the loaded-thumbnail count is incremented and the Facebook panel is rebuilt,
    /// which adds one row.
    /// </summary>
    IEnumerator DownloadFacebookThumbnail(string url, UITexture tex)
    {
        if (!string.IsNullOrEmpty(url))
        {

            WWW www = new WWW(url);
            yield return www;
            if (www.isDone)
            {
                tex.mainTexture = www.texture;
                MonoSingleton<FriendManager>.Instance.LoadedFacebookThumbnailCount++;
                SetFacebookFriends();

                MonoSingleton<UIManager>.Instance.StopIndicator();
            }
        }
        
    }

    /// <summary>
    /// On resume, the pending-login flag is cleared so the login button works again even if no
    /// login callback arrived while the app was paused.
    /// </summary>
    public void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus == true)
        {

        }
        else
        {
            isRequestedLogin = false;
        }
    }

    #region InviteGift
    /// <summary>
    /// Wraps one invite gift slot. Its received state is stored only as the active flag of the
    /// child sprite named "Aachieve".
    /// </summary>
    public class InviteGift
    {
        private UISprite m_sprRecieved;
        public InviteGift(Transform transform)
        {
            m_sprRecieved = transform.Find("Aachieve").GetComponent<UISprite>();
        }
        public void SetInfo()
        {

        }
        public void SetReceiveCheckActive(bool bFlag)
        {
            m_sprRecieved.gameObject.SetActive(bFlag);
        }
        /// <summary>
        /// Reads back the flag set by SetReceiveCheckActive, using activeSelf so a hidden parent
        /// does not affect the result.
        /// </summary>
        public bool IsReceived()
        {
            return m_sprRecieved.gameObject.activeSelf;
        }
    }
    #endregion
}
