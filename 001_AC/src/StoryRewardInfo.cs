/*
 * Parses one reward table row into stage, reward type and reward value, reading columns by enum
 * index and skipping the comment column.
 */
using System;

public class StoryRewardInfo
{
	public enum Column
	{
		StageID = 0,
		Comment,
		RewardType,
		RewardValue,
		ColumnCount
	}

	public StoryRewardInfo (string[] arrInfo)
	{
		StageID				=		Convert.ToInt32(arrInfo[(int)Column.StageID]);
		RewardType			=		Convert.ToInt32(arrInfo[(int)Column.RewardType]);
		RewardValue			=		Convert.ToInt32(arrInfo[(int)Column.RewardValue]);
	}

	public int StageID;
	public int RewardType;
	public int RewardValue;
}
