/*
 * Renders one row of the arena ranking list and lets the player visit another ranker. Awake caches
 * the child widgets. SetInfo picks a frame by rank, marks the player's own row and fills name,
 * rank, score, grade, thumbnail and flag. A visit click sends a detail request and subscribes
 * CallbackUserInfo, which unsubscribes itself, hides the stage window and opens the user-house
 * window. Closing that window runs CallbackCloseUserHouse, which shows the stage window again.
 */
using UnityEngine;

public class ArenaRankerGrid : GridBase {

    UILabel m_lblName;
    UILabel m_lblRank;
    UILabel m_lblScore;

    UISprite m_sprGrade;
    UISprite m_sprThumbnail; 
	UISprite m_sprCountry;
    UIButton m_btnVisit;

    GameObject m_goFirstRankerFrame;
    GameObject m_goSecondRankerFrame;
    GameObject m_goThirdRankerFrame;
    GameObject m_goNormalRankerFrame;
    GameObject m_goMyGridFrame;

    /// <summary>
    /// Set by SetInfo and read by OnClickVisit, it stays null until SetInfo succeeds, so earlier
    /// visit clicks do nothing.
    /// </summary>
    private WelviVik.S_RANKER m_RankerInfo = null;

    void Awake()
    {
        Transform trans = transform;

        m_lblName = trans.Find("LabelName").GetComponent<UILabel>();
        m_lblRank = trans.Find("LabelRank").GetComponent<UILabel>();
        m_lblScore = trans.Find("LabelScore").GetComponent<UILabel>();

        m_sprGrade = trans.Find("ChampGrade").GetComponent<UISprite>();
        m_sprCountry = trans.Find("SpriteCountry").GetComponent<UISprite>();
        m_sprThumbnail = trans.Find("SpriteThumb").GetComponent<UISprite>();
        m_btnVisit = trans.Find("Button_Visit").GetComponent<UIButton>();
        
        m_goFirstRankerFrame = trans.Find("RankFrame1st").gameObject;
        m_goSecondRankerFrame = trans.Find("RankFrame2nd").gameObject;
        m_goThirdRankerFrame = trans.Find("RankFrame3rd").gameObject;
        m_goNormalRankerFrame = trans.Find("RankFrame").gameObject;
        m_goMyGridFrame = trans.Find("Me").gameObject;
    }

    public void SetInfo(WelviVik.S_RANKER rankerInfo, bool isMyInfo)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(rankerInfo.LeaderID);
        // An unknown leader ID returns before anything is stored, leaving the row and m_RankerInfo
        // unchanged.
        if (actorInfo == null)
            return;

        m_RankerInfo = rankerInfo;

        // Ranks 1, 2 and 3 each get their own frame. Any other rank, including 0, gets the normal
        // frame, so exactly one of the four frames is active.
        if (m_RankerInfo.Rank == 1)
        {
            m_goFirstRankerFrame.SetActive(true);
            m_goSecondRankerFrame.SetActive(false);
            m_goThirdRankerFrame.SetActive(false);
            m_goNormalRankerFrame.SetActive(false);
        }
        else if (m_RankerInfo.Rank == 2)
        {
            m_goFirstRankerFrame.SetActive(false);
            m_goSecondRankerFrame.SetActive(true);
            m_goThirdRankerFrame.SetActive(false);
            m_goNormalRankerFrame.SetActive(false);
        }
        else if (m_RankerInfo.Rank == 3)
        {
            m_goFirstRankerFrame.SetActive(false);
            m_goSecondRankerFrame.SetActive(false);
            m_goThirdRankerFrame.SetActive(true);
            m_goNormalRankerFrame.SetActive(false);
        }
        else
        {
            m_goFirstRankerFrame.SetActive(false);
            m_goSecondRankerFrame.SetActive(false);
            m_goThirdRankerFrame.SetActive(false);
            m_goNormalRankerFrame.SetActive(true);
        }

        // The player's own row shows the Me frame and hides the visit button. Other rows do the
        // reverse.
        if (isMyInfo)
        {
            m_goMyGridFrame.SetActive(true);
            m_btnVisit.gameObject.SetActive(false);
        }
        else
        {
            m_goMyGridFrame.SetActive(false);
            m_btnVisit.gameObject.SetActive(true);
        }

        m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
        m_sprGrade.MakePixelPerfect();

        m_sprThumbnail.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
        m_sprThumbnail.spriteName = actorInfo.ThumbnailIcon;

        m_sprCountry.atlas = MonoSingleton<UIManager>.Instance.GetAtlas("CountryFlagAtlas");
        m_sprCountry.spriteName = MonoSingleton<UIManager>.Instance.GetCountrySpriteName(rankerInfo.CountryCode);

        m_lblName.text = m_RankerInfo.Nick;
        m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Ranker_Rank, Constants.Language.Count), m_RankerInfo.Rank);
        // The displayed score is Point plus 1000, e.g. a Point of 250 shows as 1250.
        m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Score, Constants.Language.Count), m_RankerInfo.Point + 1000);
    }

    public void OnClickBattle()
    {
    }

    public void OnClickVisit()
    {
        if (m_RankerInfo == null)
            return;

        MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo(m_RankerInfo.Nick, m_RankerInfo.Guid);
        // The handler is added after the request is sent. Each click adds one more subscription,
        // which lasts until the next callback removes it.
        MonoSingleton<UIManager>.Instance.CallbackUserInfo += new UIManager.OnUserInfoCallback(CallbackUserInfo);
    }

    public void CallbackUserInfo()
    {
        // Unsubscribing first makes each subscription run only once.
        MonoSingleton<UIManager>.Instance.CallbackUserInfo -= CallbackUserInfo;

        MonoSingleton<UIManager>.Instance.StageWindow.Hide();
        // CallbackCloseUserHouse is handed over so closing the house window can undo the Hide
        // above.
        MonoSingleton<UIManager>.Instance.UserHouseWindow.Open(CallbackCloseUserHouse);
    }

    public void CallbackCloseUserHouse()
    {
          MonoSingleton<UIManager>.Instance.StageWindow.Show();
    }
}
