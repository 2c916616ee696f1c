/*
 * Fills one row of the reward list with the count, name and icon of a RewardWindow.RewardInfo. For
 * evolution stones the Count field is read as a stone id: the icon comes from EvoStoneManager and
 * the shown count is forced to "1". Other types take their atlas and sprite from UIManager by
 * reward type.
 */
using UnityEngine;
using AC;

public class RewardGrid : GridBase
{
    /// <summary>
    /// 보상 개수
    /// </summary>
    private UILabel m_lblCount;

    /// <summary>
    /// 보상 이름
    /// </summary>
    private UILabel m_lblName;

    /// <summary>
    /// 보상 아이콘
    /// </summary>
    private UISprite m_sprIcon;

    private void Awake()
    {
        m_lblCount = transform.Find("LabelNumb").GetComponent<UILabel>();
        m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
        m_sprIcon = transform.Find("SpriteIcon").GetComponent<UISprite>();
    }

    /// <summary>
    /// 리워드 그리드의 정보 세팅
    /// </summary>
    /// <param name="rewardInfo">리워드의 정보</param>
    public void SetInfo(RewardWindow.RewardInfo rewardInfo)
    {
        // Count and name are written before the type branch. If the stone lookup below fails and
        // returns, these stay and the icon keeps its previous sprite.
        m_lblCount.text = rewardInfo.Count.ToString();
        m_lblName.text = UIManager.Instance.GetRewardStringWithoutCount(rewardInfo.Type, rewardInfo.Count);

        if (rewardInfo.Type == WelviVik.ERewardType.ERT_EVOLUTIONSTONE)
        {
            // Count is cast to int and used as the stone id, e.g. Count 26 looks up stone 26.
            EvoStoneInfo info = EvoStoneManager.Instance.GetEvoStoneInfo((int)rewardInfo.Count);

            if (null == info)
                return;

            m_sprIcon.atlas = UIManager.Instance.GetAtlas(info.Atlas);
            m_sprIcon.spriteName = info.Thumbnail;

            // Overwrites the count written above, because for stones Count holds an id, not a
            // quantity.
            m_lblCount.text = "1";
        }
        else
        {
            m_sprIcon.atlas = UIManager.Instance.GetAtlas(UIManager.Instance.GetRewardAtlasName(rewardInfo.Type));
            m_sprIcon.spriteName = UIManager.Instance.GetRewardSpriteName(rewardInfo.Type);
        }
    }
}
