/*
 * Shows the stage list for the selected continent and difficulty: a difficulty toggle with blocks
 * over locked levels, the continent name with previous and next arrows, a scroll view of
 * StageListGrid rows, and a star-reward counter. Open sets StageManager's difficulty from the last
 * played or next stage and refreshes the continent window if it has not been set up. Open(bool)
 * rebuilds the list on the first open or when asked. Continent changes write StageManager's
 * selected continent and rebuild the rows from its sorted stage list, while ChangeStageList(uint)
 * refreshes only rows tied to a changed achievement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StageListWindow : BaseWindow {

    public delegate void StageListWindowEvent();
    /// <summary>
    /// Static, so it is shared by every instance and cleared when any instance is destroyed. It
    /// fires at the end of each Open.
    /// </summary>
    public static StageListWindowEvent  OnOpen;

    private UILabel             m_lblContinent;
    private UILabel             m_lblDifficulty;
    private UILabel             m_lblHaveStarCount;
    private UISprite            m_sprButtonL;
    private UISprite            m_sprButtonR;
    private UISprite            m_sprReward;
    private UISprite            m_sprNewReward;
    private CustomScrollView    m_ScrollView;

    private Transform           m_HardBlock;
    private Transform           m_HellBlock;
    private Transform           m_ButtonSort;

    /// <summary>
    /// Set by RefreshWindow. Open(bool) rebuilds the list while this is still false, even when no
    /// refresh is asked.
    /// </summary>
    private bool                m_IsRefreshed = false;

    /// <summary>
    /// True while the difficulty toggle is open. SetToggleAniFoward flips it.
    /// </summary>
    private bool                m_bToggleOpen = false;

    protected override void     Init()
    {
        base.Init ();

        m_lblContinent          = transform.Find("LabelLandName").GetComponent<UILabel>();
        m_lblDifficulty         = transform.Find("ToggleLevel/Button/LabelLevel").GetComponent<UILabel>();
        m_lblHaveStarCount      = transform.Find("ButtonStarReward/Label").GetComponent<UILabel>();
        m_sprNewReward          = transform.Find("ButtonStarReward/New").GetComponent<UISprite>();

        m_HardBlock             = transform.Find("ToggleLevel/Root/ButtonHard/Block");
        m_HellBlock             = transform.Find("ToggleLevel/Root/ButtonHell/Block");
        m_ButtonSort            = transform.Find("ToggleLevel/Button");


        m_sprButtonL            = transform.Find("ButtonLandNameLeft").GetComponent<UISprite>();
        m_sprButtonR            = transform.Find("ButtonLandNameRight").GetComponent<UISprite>();
        m_sprReward             = transform.Find("ButtonStarReward/Thumb").GetComponent<UISprite>();
        m_ScrollView            = transform.Find("ScrollView").GetComponent<CustomScrollView>();

        m_bToggleOpen           = false;
    }
    
    public override void        Open()
    {
        base.Open ();

        ContinentWindow window  = MonoSingleton<UIManager>.Instance.StageWindow.ContinentWindow;

        // On every open the difficulty follows the last played stage, or the next stage to try if
        // none was played, replacing any earlier choice.
        MonoSingleton<StageManager>.Instance.Difficulty
                                = (null == MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo()) 
                                ? MonoSingleton<StageManager>.Instance.NextTryStageInfo.StageDifficulty
                                : MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo().StageDifficulty;

        if ( window != null ) 
        {
            // The continent window is refreshed only while IsSetting is false, which holds until
            // its first RefreshWindow.
            if ( !window.IsSetting ) 
            {
                window.RefreshWindow();
            }
        }

        if (OnOpen != null)
        {
            OnOpen();
        }
    }

    public void                 Open(bool refresh)
    {
        Open();

        // Rebuilds on request or on the first open. Otherwise the previous list stays.
        if ( refresh || !m_IsRefreshed )
        {
            SetToggle();
            RefreshWindow();
        }
    }
    
    public override void        Close()
    {
        base.Close();
    }

    void OnDestroy()
    {
        OnOpen                  = null;
    }

    private void                SetToggle()
    {
        // Hard and Hell stay blocked while the next stage to try is at a lower difficulty,
        // compared as unsigned values; a next stage at Hard leaves only Hell blocked. After
        // AllClear, both are open.
        if (MonoSingleton<StageManager>.Instance.AllClear)
        {
            m_HardBlock.gameObject.SetActive(false);
            m_HellBlock.gameObject.SetActive(false);
        }
        else
        {
            m_HardBlock.gameObject.SetActive( (uint)MonoSingleton<StageManager>.Instance.NextTryStageInfo.StageDifficulty < (uint)Constants.StageDifficulty.Hard ? true : false );
            m_HellBlock.gameObject.SetActive( (uint)MonoSingleton<StageManager>.Instance.NextTryStageInfo.StageDifficulty < (uint)Constants.StageDifficulty.Hell ? true : false );
        }

        // An open toggle is closed so a refreshed window starts with it closed.
        if (m_bToggleOpen)
        {
            SetToggleAniFoward(m_bToggleOpen);
        }
    }

    public void                 RefreshWindow(bool bResetPos = true)
    {
        // Runs in this order: difficulty label, continent name and arrows, rows, then the star
        // counter.
        m_IsRefreshed = true;

        SetToggleLevel();   // 토글
        SetContinentName(); // 맵 이름
        SetStage(bResetPos);       // 스테이지 리스트
        
        SetStarInfo();
    }

    private void                SetToggleLevel()
    {
        // Default is mapped to Normal before the label is set, so the rows built next are for
        // Normal.
        if ( MonoSingleton<StageManager>.Instance.Difficulty == Constants.StageDifficulty.Default )
        {
            MonoSingleton<StageManager>.Instance.Difficulty = Constants.StageDifficulty.Normal;
        }

        m_lblDifficulty.text    = MonoSingleton<UIManager>.Instance.GetStringDifficulty( MonoSingleton<StageManager>.Instance.Difficulty );
    }

    public void                 SetStarInfo()
    {
        AchievementInfo achievementInfo = null;
        uint count = 0;
        uint maxCount = 0;
        // The counter shows progress toward the current stage-star achievement: the accumulated
        // value plus the server count, over the accumulated value plus CompleteValue. For example,
        // 30 + 10 over 30 + 15 gives 40/45.
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT s_Achievement = MonoSingleton<AchievementManager>.Instance.GetAchievement(Constants.AchievementCompleteType.ClearStarCount, Constants.AchievementType.StageStars);

        if (s_Achievement != null)
        {
            achievementInfo = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(s_Achievement.Id);
        }
        
        // Without a current achievement there are two cases. If the initial achievement's reward
        // was received, the last entry of the star list is shown as full. Otherwise the initial
        // achievement is shown as 0 over its CompleteValue.
        if (achievementInfo == null)
        {
            if (MonoSingleton<AchievementManager>.Instance.IsRewardReceivedInitialAchievementID(MonoSingleton<AchievementManager>.Instance.InitialStageStarAchievementInfo.ID))
            {
                achievementInfo = MonoSingleton<AchievementManager>.Instance.StageStarAchievementList[MonoSingleton<AchievementManager>.Instance.StageStarAchievementList.Count - 1];
                maxCount = achievementInfo.AccumulatedCompleteValue + achievementInfo.CompleteValue;
                count = maxCount;
            }
            else
            {
                achievementInfo = MonoSingleton<AchievementManager>.Instance.InitialStageStarAchievementInfo;
                maxCount = achievementInfo.CompleteValue;
            }
        }
        else
        {
            if (s_Achievement == null)
            {
                count = achievementInfo.AccumulatedCompleteValue + achievementInfo.CompleteValue;
            }
            else
            {
                count = achievementInfo.AccumulatedCompleteValue + s_Achievement.Count;
            }

            maxCount = achievementInfo.AccumulatedCompleteValue + achievementInfo.CompleteValue;
        }

        m_lblHaveStarCount.text = string.Format("{0}/{1}", count, maxCount);
        // The new mark appears once count reaches maxCount.
        m_sprNewReward.gameObject.SetActive( ( count >= maxCount ) ? true : false );

        m_sprReward.atlas       = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(achievementInfo.Reward1Type)); 
        m_sprReward.spriteName  = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(achievementInfo.Reward1Type);        
    }
    
    private void                SetContinentName()
    {
        m_lblContinent.text     = MonoSingleton<UIManager>.Instance.GetStringContinent( MonoSingleton<StageManager>.Instance.SelectedContinent );
        

        // Kalston and Ermenia are the ends of the range, so at either end the arrow pointing past
        // it is hidden.
        m_sprButtonR.gameObject.SetActive( ( MonoSingleton<StageManager>.Instance.SelectedContinent != Constants.ContinentType.Kalston ) ? true : false );
        m_sprButtonL.gameObject.SetActive( ( MonoSingleton<StageManager>.Instance.SelectedContinent != Constants.ContinentType.Ermenia ) ? true : false );
    }

    private void                SetStage(bool bResetPos = true)
    {
        // Rows are created through the ChangeStageList callback. With no stages, the view is left
        // empty and keeps its position.
        int stageCount          = MonoSingleton<StageManager>.Instance.GetSortedStageInfo(MonoSingleton<StageManager>.Instance.SelectedContinent, MonoSingleton<StageManager>.Instance.Difficulty).Count;

        m_ScrollView.RemoveAll();

        if( stageCount > 0 )
        {
            m_ScrollView.Init   ( stageCount, ChangeStageList);

            if ( bResetPos )
            {
                m_ScrollView.ResetPosition();
            }
        }

        // The coroutine sets the scroll point one frame later, after the rows above exist.
        StartCoroutine          ( SetStageScrollPoint() );
    }

    private IEnumerator         SetStageScrollPoint()
    {
        yield return null;

        // Without a last played stage, the scroll position is left as is.
        if (null == MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo()) yield break;

        // The scroll value is the last played stage's index over the stage count. Index 12 of 40
        // gives 0.3, while index 3 of 40 gives 0.075, which is under 0.1 and snaps to 0.
        float                   value =  (float)MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo().StageIndex / (float)MonoSingleton<StageManager>.Instance.GetSortedStageInfo(MonoSingleton<StageManager>.Instance.SelectedContinent, MonoSingleton<StageManager>.Instance.Difficulty).Count;
        if (value < 0.1f)
        {
            m_ScrollView.verticalScrollBar.value = 0;
        }
        else
        {
            m_ScrollView.verticalScrollBar.value = (float)MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo().StageIndex / (float)MonoSingleton<StageManager>.Instance.GetSortedStageInfo(MonoSingleton<StageManager>.Instance.SelectedContinent, MonoSingleton<StageManager>.Instance.Difficulty).Count;
        }
    }

    public void                 ChangeStageList(uint iAchievementID)
    {
        // If the achievement is unknown, the next ID stays 0, so rows whose achievement ID is 0
        // also match.
        uint iNextAchievementID = 0;
        AchievementInfo info    = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(iAchievementID);
        if ( info != null )
        {
            iNextAchievementID  = info.NextAchievementID;
        }

        StageListGrid grid      = null;
        StageInfo stageInfo     = null;
        for (int i = 0; i < m_ScrollView.ItemList.Count; i++)
        {
            grid                = m_ScrollView.ItemList[i].Target.GetComponent<StageListGrid>();
            // The stage is looked up again by the row's ID, and rows whose ID is no longer found
            // are skipped.
            stageInfo           = MonoSingleton<StageManager>.Instance.GetStageInfo(grid.StageInfo.ID);
            if (stageInfo == null)
            {
                continue;
            }

            // Only rows tied to the changed achievement or the one after it are rebuilt; the rest
            // of the list is left as it is.
            if (stageInfo.AchievementID == iAchievementID ||
               stageInfo.AchievementID == iNextAchievementID)
            {
                grid.SetInfo(stageInfo.ID);
            }
        }
    }
    
    /// <summary>
    /// Scroll view callback that fills one row. The index is the row's position in the sorted list
    /// for the current continent and difficulty, and out-of-range indices are ignored.
    /// </summary>
    private void                ChangeStageList(UIListItem item, int index)
    {
        List< StageInfo > list  = MonoSingleton<StageManager>.Instance.GetSortedStageInfo(MonoSingleton<StageManager>.Instance.SelectedContinent, MonoSingleton<StageManager>.Instance.Difficulty);

        if ( index >= list.Count ) return;
        
        StageListGrid grid      = item.Target.GetComponent<StageListGrid>();

        grid.SetInfo            ( list[index].ID );
    }

    private void                SetToggleAniFoward(bool bFlag)
    {
        // Passing the current state flips it, so each call opens a closed toggle or closes an open
        // one. The new state is then passed to the toggle's UIPlayAnimation.
        m_bToggleOpen = (bFlag == true) ? false : true;

        UIPlayAnimation anim = m_ButtonSort.GetComponent<UIPlayAnimation>();
        anim.Play               (m_bToggleOpen);
    }

    public void                 OnClickToggleOpen()
    {
        SetToggleAniFoward(m_bToggleOpen);
    }

    public void                 OnClickBack()
    {
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT);
    }

    public void                 OnClickStarDetail()
    {
        MonoSingleton<UIManager>.Instance.StageWindow.OpenRewardWindow();
    }
    
    public void                 OnClickNormal()
    {
        // Each difficulty button sets StageManager's difficulty, flips the toggle and refreshes
        // through the stage window.
        MonoSingleton<StageManager>.Instance.Difficulty = Constants.StageDifficulty.Normal;
        SetToggleAniFoward(m_bToggleOpen);
        MonoSingleton<UIManager>.Instance.StageWindow.RefreshWindow();
    }

    public void                 OnClickHard()
    {
        MonoSingleton<StageManager>.Instance.Difficulty = Constants.StageDifficulty.Hard;
        SetToggleAniFoward(m_bToggleOpen); 
        MonoSingleton<UIManager>.Instance.StageWindow.RefreshWindow();
    }

    public void                 OnClickHell()
    {
        MonoSingleton<StageManager>.Instance.Difficulty = Constants.StageDifficulty.Hell;
        SetToggleAniFoward(m_bToggleOpen);
        MonoSingleton<UIManager>.Instance.StageWindow.RefreshWindow();
    }

    public void                 OnClickPrev()
    {
        // The continent moves back one step through enum arithmetic and stays put at Ermenia. The
        // right arrow is shown because going back leaves a continent to the right.
        if ( MonoSingleton<StageManager>.Instance.SelectedContinent != Constants.ContinentType.Ermenia )
        {
            MonoSingleton<StageManager>.Instance.SelectedContinent = MonoSingleton<StageManager>.Instance.SelectedContinent - 1;            
        }
        m_sprButtonR.gameObject.SetActive( true );
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeContinent( MonoSingleton<StageManager>.Instance.SelectedContinent );
        RefreshWindow();
    }

    public void                 OnClickNext()
    {
        // Mirrors OnClickPrev: it stops at Kalston and shows the left arrow.
        if ( MonoSingleton<StageManager>.Instance.SelectedContinent != Constants.ContinentType.Kalston )
        {
            MonoSingleton<StageManager>.Instance.SelectedContinent = MonoSingleton<StageManager>.Instance.SelectedContinent + 1;
        }
        m_sprButtonL.gameObject.SetActive( true );
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeContinent( MonoSingleton<StageManager>.Instance.SelectedContinent );
        RefreshWindow();
    }


}
