/// <summary>
/// Guild raid reward tiers; the values are the grades UIManager.GetRewardGradeString reads, D being
/// the lowest.
/// </summary>
public static class RaidReward
{
	public enum RewardGrade
	{
		RewardClassD = 1,
		RewardClassC = 2,
		RewardClassB = 3,
		RewardClassA = 4,
		RewardClassS = 5,
	}
}
