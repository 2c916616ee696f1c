using System.Collections.Generic;

/// <summary>
/// 심연 보상 리스트.
/// </summary>
public class AbyssRewardListInfo
{
	/// <summary>
	/// Rewards as listed in the table, with no rewards applied yet.
	/// </summary>
	public IList<AC.S_REWARD> RewardList;	// 보상이 적용되지 않은 순수 보상 리스트.
}
