/*
 * Grid cell that shows one RankRewardInfo row. Awake caches the rank, reward and title labels, and
 * SetInfo fills them from string-table formats in UIManager and from TitleManager.
 */
using UnityEngine;
using System;

public class RankRewardGrid : GridBase {

    private UILabel m_lblRank = null;
    private UILabel m_lblReward = null;
	private UILabel m_lblTitle = null;

    private void Awake()
    {
        m_lblRank = transform.Find("LabelRank").GetComponent<UILabel>();
        m_lblReward = transform.Find("LabelReward").GetComponent<UILabel>();
		m_lblTitle = transform.Find( "LabelTitle" ).GetComponent<UILabel>();
    }

    /// <summary>
    /// The reward text is the reward name without a count, followed by RewardValue in the UI_Count
    /// format.
    /// </summary>
    public void SetInfo(RankRewardInfo rankRewardInfo)
    {
        // 보상
        m_lblReward.text = MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount((WelviVik.ERewardType)rankRewardInfo.RewardType, 0)
                         + string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Count, Constants.Language.Count), rankRewardInfo.RewardValue);

        // 랭킹
        if (rankRewardInfo.MinRank == rankRewardInfo.MaxRank)
        {
            // A one-rank range, e.g. MinRank = MaxRank = 1, uses the single-rank format with
            // MinRank only.
            m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Reward_Top, Constants.Language.Count), rankRewardInfo.MinRank);
        }
        else
        {
            // A wider range uses the rank format for RankKind.Rank and the percentage format for
            // every other kind, Default included.
            if (rankRewardInfo.RankType == RankRewardInfo.RankKind.Rank)
            {
                m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Reward_MinMaxRank, Constants.Language.Count), 
                                                rankRewardInfo.MinRank, 
                                                rankRewardInfo.MaxRank);
            }
            else
            {
                m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Reward_MinMaxPercentage, Constants.Language.Count), 
                                                rankRewardInfo.MinRank,
                                                rankRewardInfo.MaxRank);
            }
        }

		// TitleID 0 clears the label. Any other ID looks up the title, and its Name is used as a
		// UI string key.
		if( rankRewardInfo.TitleID != 0 ) {
			TitleInfo ti = MonoSingleton<TitleManager>.Instance.GetTitleInfo( (uint)rankRewardInfo.TitleID );
			m_lblTitle.text = MonoSingleton<UIManager>.Instance.GetUIString( ti.Name, Constants.Language.Count );
		}
		else {
			m_lblTitle.text = string.Empty;
		}

    }
}
