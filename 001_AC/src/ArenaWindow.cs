/*
 * Drives the arena lobby screen: Init finds the labels, scroll views, team selector and notice by
 * child path, and binds the reward scroll view to UIManager's arena rank reward list. Open puts
 * the stage window in default mode, routes team changes to SetTeam, turns repeat off, and then
 * either requests arena data from the network manager or has the stage manager refresh this
 * window. SetInfo, SetRankerList and RefreshMedalShopInfo fill the stats, the ranker list and the
 * medal shop, and each CustomScrollView calls back a Change...Grid method per row index. Update
 * rotates the notice text each time its animation ends. Close restores stage-select mode, destroys
 * the champion model and sends the chosen team number to the server.
 */
using WelviVik;
using AC;
using UnityEngine;
using System.Collections.Generic;

public class ArenaWindow : BaseWindow
{
    /// <summary>
    /// Number of notice message kinds; NoticeProcess draws an index below it with the integer
    /// Random.Range, whose upper bound is exclusive.
    /// </summary>
    int m_NoticeCount = 2;
    /// <summary>
    /// Cleared after the first Open that requests arena data, so the stat labels are blanked only
    /// on that first request.
    /// </summary>
    bool m_FirstOpen = true;
    private CustomScrollView m_scvReward;
    private CustomScrollView m_scvRanker;
    private UILabel m_lblScore;
    private UILabel m_lblRank;
    private UILabel m_lblWinRecord;
    private UILabel m_lblLoseRecord;
    private UILabel m_lblWinStreak;
    private UILabel m_lblWinningRate;
    private UILabel m_lblUserCount;
    private UILabel m_lblConsumeTicket;
    private UIButton m_btnReward;
    /// <summary>
    /// Read once in Init; the reward scroll view's row count is fixed from it at that time.
    /// </summary>
    private List<RankRewardInfo> m_listRankRewardInfo = null;
    /// <summary>
    /// The window's own sorted copy of the rankers given to SetRankerList.
    /// </summary>
    private List<S_RANKER> m_listRanker;
    /// <summary>
    /// The champion model shown at m_tranChampPosition; null while none is loaded.
    /// </summary>
    private Actor m_Champ;
    private Transform m_tranChampPosition;
    private TeamSelectWindow m_TeamSelectWindow;
    private UILabel m_lblNotice;
    private Animation m_NoticeAnimation;
    private UISprite m_sprRepeat;

    private UILabel m_lblMdeal;
    private CustomScrollView m_scvMedalProduct;
    private List<AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> m_listMedalProducts = new List<AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP>();


    /// <summary>
    /// Runs once through BaseWindow's m_Init guard, so every Find path must exist in the prefab or
    /// GetComponent is called on null.
    /// </summary>
    protected override void Init()
    {
        base.Init();

        Transform tran = transform;
        m_scvRanker = tran.Find("Root2/TabRanking/Root/ScrollView").GetComponent<CustomScrollView>();
        m_scvReward = tran.Find("Root2/TabReward/Root/ScrollView").GetComponent<CustomScrollView>();
        m_lblScore = tran.Find("Root/LabelScore").GetComponent<UILabel>();
        m_lblRank = tran.Find("Root/LabelRank").GetComponent<UILabel>();
        m_lblWinRecord = tran.Find("Root/LabelWinRecord").GetComponent<UILabel>();
        m_lblLoseRecord = tran.Find("Root/LabelLoseRecord").GetComponent<UILabel>();
        m_lblWinStreak = tran.Find("Root/LabelContinuous").GetComponent<UILabel>();
        m_lblWinningRate = tran.Find("Root/LabelWinningRate").GetComponent<UILabel>();
        m_lblUserCount = tran.Find("Root/LabelTotal").GetComponent<UILabel>();
        m_btnReward = tran.Find("Root/ButtonReward").GetComponent<UIButton>();
        m_listRankRewardInfo = MonoSingleton<UIManager>.Instance.GetRankRewardList(RankRewardInfo.ContentsKind.Arena);
        m_tranChampPosition = tran.Find("ActorChampPosition");
        m_TeamSelectWindow = tran.Find("Root/TeamSelectWindow").GetComponent<TeamSelectWindow>();
        m_lblNotice = tran.Find("Root2/NoticeWindow/LabelNotice").GetComponent<UILabel>();
        m_NoticeAnimation = tran.Find("Root2/NoticeWindow").animation;
        m_sprRepeat = tran.Find("Root/ButtonRepeat/SpriteON").GetComponent<UISprite>();
        m_lblConsumeTicket = tran.Find("Root/ButtonBattleStart/LabelNumb").GetComponent<UILabel>();

        m_listRanker = new List<S_RANKER>();

        m_lblMdeal = tran.Find("Root2/TabMedalShop/Root/LabelMedal").GetComponent<UILabel>();
        m_scvMedalProduct = tran.Find("Root2/TabMedalShop/Root/ScrollView").GetComponent<CustomScrollView>();

        // Rows are filled lazily: the scroll view calls ChangeRewardGrid with each row index it
        // needs.
        m_scvReward.Init(m_listRankRewardInfo.Count, ChangeRewardGrid);
    }

    private void ChangeRewardGrid(UIListItem item, int index)
    {
        // 동적으로 생성한 리스트 그리드 아이템 정보가 갱신될때마다 호출된다.
        // item에 실제 변경할 타겟이 들어있으며, index는 어떤 항목인지 알려준다.
        if (index >= m_listRankRewardInfo.Count) return;
        RankRewardInfo info = m_listRankRewardInfo[index];
        RankRewardGrid grid = item.Target.GetComponent<RankRewardGrid>();
        grid.SetInfo(info);
    }

    /// <summary>
    /// requestArenaInfo true asks the server for fresh arena data; false only asks StageManager to
    /// refresh the window from data it already holds.
    /// </summary>
    public void Open(bool requestArenaInfo)
    {
        Open();
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT, true);
        // The callback is set before SetTeamInfo, so any team callback from the selector reaches
        // SetTeam.
        m_TeamSelectWindow.CallbackSetTeam = SetTeam;
        m_TeamSelectWindow.SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

        // The notice stays hidden until NoticeProcess starts its first animation and enables the
        // label again.
        if (m_lblNotice != null)
            m_lblNotice.enabled = false;

        // Every Open turns repeat off in both the ON sprite and BattleManager.
        SetRepeat(false);

        if (requestArenaInfo)
        {
            // Later opens skip ClearInfo, so the previous stats stay visible while the new request
            // is pending.
            if (m_FirstOpen)
            {
                ClearInfo();
                m_FirstOpen = false;
            }

            MonoSingleton<NetworkManager>.Instance.RequestArenaInfo();
        }
        else
        {
            MonoSingleton<StageManager>.Instance.RefreshArenaWindow();
        }

        // The ticket label shows the arena stage's Stamina cost, and is left as it was when no
        // stage info is found.
        ArenaStageInfo arenaStageInfo = MonoSingleton<StageManager>.Instance.GetArenaStageInfo(Constants.ArenaStageID);
        if (arenaStageInfo != null)
        {
            m_lblConsumeTicket.text = arenaStageInfo.Stamina.ToString();
        }
    }

    /// <summary>
    /// Destroys the champion model along with the window.
    /// </summary>
    void OnDestroy()
    {
        ClearChamp();
    }

    /// <summary>
    /// Destroys the model and drops the reference; a second call does nothing because m_Champ is
    /// already null.
    /// </summary>
    void ClearChamp()
    {
        if (m_Champ != null)
        {
            Destroy(m_Champ.gameObject);
            m_Champ = null;
        }
    }

    public override void Close()
    {
        // Returns when the window is already inactive, so the mode change and the team request are
        // not sent twice.
        if (!IsOpen())
            return;

        base.Close();
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.STAGE_SELECT, false);

        ClearChamp();

        // The team chosen in the selector at closing time is what the server receives.
        MonoSingleton<NetworkManager>.Instance.RequestSetSelectTeam(m_TeamSelectWindow.TeamNumber);
    }

    void Update()
    {
        NoticeProcess();
    }

    /// <summary>
    /// Runs every frame but changes the text only when the notice animation is not playing, so each
    /// animation run shows one message; it waits until ArenaInfo and ArenaTopRank both exist.
    /// </summary>
    void NoticeProcess()
    {
        if (m_NoticeAnimation == null || m_lblNotice == null) return;

        if (MonoSingleton<StageManager>.Instance.ArenaInfo == null) return;
        if (MonoSingleton<StageManager>.Instance.ArenaTopRank == null) return;

        if (!m_NoticeAnimation.isPlaying)
        {
            string strArenaInitRemained = string.Empty;

            // new TimeSpan(long) reads this value as 100-nanosecond ticks; for example
            // 36,000,000,000 ticks gives Days 0, Hours 1, Minutes 0.
            long remained = MonoSingleton<TimeManager>.Instance.GetRemainTimeFromServerTime(MonoSingleton<StageManager>.Instance.NextArenaInitStartTime);
            int randomMessageMax = 0;

            if (remained > 0)
            {
                System.TimeSpan span = new System.TimeSpan(remained);

                strArenaInitRemained = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Notice),
                    span.Days, span.Hours, span.Minutes);

                // With m_NoticeCount 2 this picks 0 or 1.
                randomMessageMax = Random.Range(0, m_NoticeCount);
            }
            else
            {
                // Range(0, 1) always yields 0, so the countdown-only case 1 is never picked once
                // no time remains.
                randomMessageMax = Random.Range(0, m_NoticeCount - 1);
            }
            
            switch (randomMessageMax)
            {
                // Case 0 prefers the last winner's nickname; without one it falls back to the
                // countdown, or to empty text when time is up.
                case 0:
                    if (!string.IsNullOrEmpty(MonoSingleton<StageManager>.Instance.ArenaLastWinnerNick))
                    {
                        m_lblNotice.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LastWinner), MonoSingleton<StageManager>.Instance.ArenaLastWinnerNick);
                    }
                    else 
                    {
                        if (remained > 0)
                        {
                            m_lblNotice.text = strArenaInitRemained;
                        }
                        else
                        {
                            m_lblNotice.text = string.Empty;
                        }
                    }
                    break;

                case 1:
                    m_lblNotice.text = strArenaInitRemained;
                    break;
            }

            // The label is enabled only after the first message is set, because Open disabled it.
            m_NoticeAnimation.Play();

            if (m_lblNotice != null)
                m_lblNotice.enabled = true;
        }
    }

    /// <summary>
    /// 메달상점 그리드 리프레쉬
    /// </summary>
    private void RefreshMedalShopGrid()
    {
        // Rebuilds the shop grid with the current size of StageManager's product list on every
        // call.
        m_scvMedalProduct.Init(MonoSingleton<StageManager>.Instance.ListMedalProducts.Count, ChangeMedalShopGrid);
    }

    /// <summary>
    /// 메달상점 그리드 정보갱신
    /// </summary>
    private void ChangeMedalShopGrid(UIListItem item, int index)
    {
        // Reads StageManager's list directly, so rows reflect whatever that list holds when the
        // row is drawn.
        if (index >= MonoSingleton<StageManager>.Instance.ListMedalProducts.Count) return;
        AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP info = MonoSingleton<StageManager>.Instance.ListMedalProducts[index];
        MedalProductGrid grid = item.Target.GetComponent<MedalProductGrid>();
        grid.SetInfo(info);
    }

    /// <summary>
    /// 현재 메달 개수와 메달상점 상품목록 갱신
    /// </summary>
    public void RefreshMedalShopInfo()
    {
        // StageManager.ArenaInfo is dereferenced here, so arena info must already be loaded before
        // the shop tab refreshes.
        m_lblMdeal.text = MonoSingleton<StageManager>.Instance.ArenaInfo.ArenaCash.ToString();

        RefreshMedalShopGrid();
    }

    /// <summary>
    /// 상점창 클릭시 호출하는 핸들러
    /// </summary>
    public void OnClickShopTab()
    {
        // The medal count and the product list are refreshed each time the tab is clicked.
        RefreshMedalShopInfo();
    }

    /// <summary>
    /// Blanks every stat label, first running Init if it has not run so that the labels are found.
    /// </summary>
    private void ClearInfo()
    {
        if (!m_Init)
            Init();

        m_lblScore.text = string.Empty;
        m_lblRank.text = string.Empty;
        m_lblWinRecord.text = string.Empty;
        m_lblLoseRecord.text = string.Empty;
        m_lblWinStreak.text = string.Empty;
        m_lblWinningRate.text = string.Empty;
        m_lblUserCount.text = string.Empty;
    }

    public void SetInfo(int point, uint totalUser, int myRank, uint win, uint lose, uint straightWin)
    {
        if (!m_Init)
            Init();

        // Stays 0 when there are no wins, which also avoids dividing by zero when win and lose are
        // both 0.
        int winRate = 0;

        if (win > 0)
        {
            // Percentage of wins rounded to the nearest integer: 3 wins and 1 loss give 75, and 2
            // wins and 1 loss give 66.67, shown as 67.
            winRate = Mathf.RoundToInt((float)win / (float)(win + lose) * 100);
        }

        m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Score), point);

        // A rank of -1 or 0 shows the no-rank string instead of a rank.
        if (myRank == -1 || myRank == 0)
        {
            m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Rank_Absence));
        }
        else
        {
            float percent = 0f;
            // Rank 1 is checked before the general formula, so a single-user board (totalUser 1)
            // never divides by totalUser - 1 = 0.
            if (myRank == 1)
            {
                percent = 0f;
            }
            else if (myRank == totalUser)
            {
                percent = 100f;
            }
            else
            {
                // Spreads ranks linearly from 0% to 100%: with 5 users, rank 3 gives 100 / 4 * 2 =
                // 50.
                percent = (100f / (totalUser - 1)) * (myRank - 1);
            }

            m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RankAndPercent), myRank, percent);
        }

        m_lblWinRecord.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Win), win);
        m_lblLoseRecord.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Lose), lose);
        m_lblWinStreak.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_WinStreak), straightWin);
        m_lblWinningRate.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_WinningRate), winRate);
        m_lblUserCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_UserCount), totalUser);
    }

    /// <summary>
    /// Finds the champion serial for the team and shows that champion's model.
    /// </summary>
    public void SetTeam(uint teamNumber)
    {
        ulong champSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(teamNumber);
        SetChamp(MonoSingleton<ActorManager>.Instance.GetMyChamp(champSerial));
    }

    private void SetChamp(CharacterInfoWrapper champCharacterObject)
    {
        // A null champion keeps the current model.
        if (champCharacterObject == null) return;

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)champCharacterObject.Id);

        if (actorInfo != null)
        {
            // A new model is loaded only when none exists or the actor ID differs, so reselecting
            // the same champion keeps the current model.
            if (m_Champ == null || m_Champ.ActorInfo.ID != actorInfo.ID)
            {
                ClearChamp();

                m_Champ = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_tranChampPosition, actorInfo, actorInfo.UIScale);
            }
        }
    }

    /// <summary>
    /// Copies the given rankers into m_listRanker before sorting, so the caller's list keeps its
    /// order.
    /// </summary>
    public void SetRankerList(List<S_RANKER> listRanker)
    {
        m_listRanker.Clear();
        m_listRanker.InsertRange(0, listRanker);
        m_listRanker.Sort(Sorter.SortRanker);

        RefreshRankerGrid();
    }

    private void RefreshRankerGrid()
    {
        m_scvRanker.Init(m_listRanker.Count, ChangeRankerGrid);
    }

    private void ChangeRankerGrid(UIListItem item, int index)
    {
        // 동적으로 생성한 리스트 그리드 아이템 정보가 갱신될때마다 호출된다.
        // item에 실제 변경할 타겟이 들어있으며, index는 어떤 항목인지 알려준다.
        if (index >= m_listRanker.Count) return;

        S_RANKER priceRank = m_listRanker[index];
        ArenaRankerGrid grid = item.Target.GetComponent<ArenaRankerGrid>();
        // A row is marked as the player's own when the nickname compares equal (string.Compare
        // returns 0).
        grid.SetInfo(priceRank, (string.Compare(priceRank.Nick, MonoSingleton<AccountManager>.Instance.Nickname) == 0));
    }

    /// <summary>
    /// Gives tied points the same rank: it walks back while points match and returns the tie
    /// group's first position + 1; for points [100, 90, 90], index 2 gives 2. Ties are found only
    /// among adjacent entries.
    /// </summary>
    private int ComputeRank(int index)
    {
        int i = index - 1;

        // Index 0 is always rank 1.
        if (i < 0)
        {
            return 1;
        }

        for (; i >= 0; i--)
        {
            if (m_listRanker[i].Point != m_listRanker[index].Point)
            {
                break;
            }
        }

        // If the walk runs past the start, i is -1 and the result is 1.
        return i + 2;
    }

    /// <summary>
    /// Shows the reward-received popup and hides the reward button so it cannot be pressed again.
    /// </summary>
    public void ReceiveReward()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(
            MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Reward_ReceiveItem),
            PopupWindow.PopupType.OK);

        m_btnReward.gameObject.SetActive(false);
    }

    public void OnClickBeginArena()
    {
        MonoSingleton<StageManager>.Instance.RequestArenaStart(Constants.ArenaStageID);
    }

    public void OnClickReward()
    {
        MonoSingleton<NetworkManager>.Instance.RequestArenaReward();
    }

    public void OnClickClose()
    {
        Close();
    }

    public void OnClickRepeat()
    {
        // While repeat is not unlocked, a popup shows the unlock level and the repeat state is
        // left unchanged.
        if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.Repeat))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenRepeat),
                MonoSingleton<UIManager>.Instance.AccountRewardManager.GetUnlockLevel(Constants.AccountReward.Repeat)),
                PopupWindow.PopupType.OK);

            return;
        }

        // Toggles from BattleManager's current Repeat value, not from the sprite.
        SetRepeat(!MonoSingleton<BattleManager>.Instance.Repeat);
    }

    /// <summary>
    /// Keeps the ON sprite and BattleManager's repeat flag in step.
    /// </summary>
    private void SetRepeat(bool repeat)
    {
        m_sprRepeat.gameObject.SetActive(repeat);
        MonoSingleton<BattleManager>.Instance.SetRepeat(repeat);
    }
}
