/*
 * One row of the stage list, filled by SetInfo from a stage ID. The row shows the stage type icon,
 * earned stars, stage number and mission text, a block overlay for stages past the next one to
 * try, and a reward widget for the stage's achievement. StageListWindow calls SetInfo when the
 * scroll view fills a row and again when an achievement changes. The row keeps the looked-up
 * StageInfo so that the later refresh can find it, and a click opens the stage info window.
 */
using System;
using UnityEngine;

public class StageListGrid : GridBase
{
    private UISprite            m_sprType;
    private UISprite            m_sprReward;

    private UILabel             m_lblStageNum;
    private UILabel             m_lblStageName;

    /// <summary>
    /// One sprite per star. SetStarCount shows the first ClearGrade of them.
    /// </summary>
    private UISprite[]          m_sprStar = new UISprite[3];
    
    private Transform           m_Block;
    /// <summary>
    /// Last StageInfo found by SetInfo. It is exposed so the list can read the row's stage ID
    /// again.
    /// </summary>
    private StageInfo           m_StageInfo;
    private StageRewardReceive  m_Receive;


    public StageInfo            StageInfo { get { return m_StageInfo; } }



    private void                Awake()
    {
        m_sprType               = transform.Find("SpriteType").GetComponent<UISprite>();
        m_lblStageNum           = transform.Find("LabelStagenumb").GetComponent<UILabel>();
        m_lblStageName          = transform.Find("LabelStageName").GetComponent<UILabel>();


        m_sprStar[0]   = transform.Find("SpriteStar1").GetComponent<UISprite>();
        m_sprStar[1]   = transform.Find("SpriteStar2").GetComponent<UISprite>();
        m_sprStar[2]   = transform.Find("SpriteStar3").GetComponent<UISprite>();
        
        m_Receive               = transform.Find("Reward").GetComponent<StageRewardReceive>();
        m_Block                 = transform.Find("Block");
    }


    public void                 SetInfo(int stageID)
    {
        m_StageInfo             = MonoSingleton<StageManager>.Instance.GetStageInfo(stageID);
        // An unknown ID leaves the row's widgets as they were, although m_StageInfo is now null.
        if ( m_StageInfo == null ) return;

        SetType();
        SetStarCount();

        m_lblStageNum.text      = m_StageInfo.StageText;
        m_lblStageName.text     = MonoSingleton<UIManager>.Instance.GetUIString(m_StageInfo.MissionDescriptionID, Constants.Language.Count);
        

        if (MonoSingleton<StageManager>.Instance.AllClear)
        {
            m_Block.gameObject.SetActive(false);
        }
        else
        {
            // Stages whose ID is above the next stage to try are covered by the block. After
            // AllClear, none are.
            m_Block.gameObject.SetActive( (uint)m_StageInfo.ID > MonoSingleton<StageManager>.Instance.NextTryStageInfo.ID ? true : false );
        }


        // With achievement ID 0, the reward widget is hidden and nothing more is set.
        if ( m_StageInfo.AchievementID == 0 )
        {
            m_Receive.gameObject.SetActive(false);
            return;
        }

        AchievementInfo achievementInfo     = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo( (uint)m_StageInfo.AchievementID );
        
        // If the achievement cannot be found, the reward widget keeps whatever it showed before.
        if( achievementInfo == null ) return;        
        StageRewardReceive.RewardParam param           ;

        param                   = new StageRewardReceive.RewardParam();
        param.SetAtlas        ( MonoSingleton<UIManager>.Instance.GetRewardAtlasName      (achievementInfo.Reward1Type, uint.MaxValue));
        param.SetSpriteName   ( MonoSingleton<UIManager>.Instance.GetRewardSpriteName     (achievementInfo.Reward1Type, uint.MaxValue));
        param.SetAmount       ( achievementInfo.Reward1Value);
        param.SetAchievementID(  (uint)m_StageInfo.AchievementID );

        StageRewardReceive.RewardType option;

        // Received takes priority over Receivable. Receivable needs both a receivable achievement
        // and a cleared stage; otherwise Default stays.
        option                               = StageRewardReceive.RewardType.Default;

        if (MonoSingleton<AchievementManager>.Instance.IsReceivedAchievement(achievementInfo))
        {
            option                           = StageRewardReceive.RewardType.Received;
        }
        else
        {
            if ( MonoSingleton<AchievementManager>.Instance.IsReceivableAchievement(achievementInfo) && m_StageInfo.IsClear())
            {
                option                       = StageRewardReceive.RewardType.Receivable;
            }
        }

        param.SetOption                       ( option);
        param.SetType                         ( achievementInfo.Reward1Type);

        m_Receive.SetInfo                     ( param );
    }

    public void                 SetType()
    {
        // 스테이지 타입 스프라이트를 설정한다.

        if ( m_StageInfo.ClearType == StageManager.ClearType.NotClear )
        {
            // Uncleared stages show the lock sprite and skip the pixel-perfect resize, so the
            // sprite keeps its current size.
            m_sprType.spriteName = "stage_lock";
            return;
        }

        m_sprType.spriteName = MonoSingleton<UIManager>.Instance.GetStageTypeSpriteName(m_StageInfo.StageType);
        m_sprType.MakePixelPerfect();
    }
    
    public void                 SetStarCount()
    {
        for (int i = 0; i < 3; i++)
        {
            // Star i is shown when ClearGrade is at least i + 1, so grade 2 shows the first two
            // stars and grade 0 shows none.
            m_sprStar[i].gameObject.SetActive(m_StageInfo.ClearGrade >= i + 1);
        }
    }


    public void                 OnClickStage()
    {
        MonoSingleton<UIManager>.Instance.StageWindow.OpenStageInfoWindow(m_StageInfo);
    }
}
