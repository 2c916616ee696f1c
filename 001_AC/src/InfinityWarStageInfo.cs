/*
 * Turns one split row of the infinity war stage table into a stage record, reading each cell at
 * its Column index and skipping Comment (2). The row's own type cell is kept in a separate field,
 * while the inherited stage type is fixed.
 */
using System;

public class InfinityWarStageInfo : BaseStageInfo {
	public enum Column : int
	{
		ID = 0,
		SceneID,
		Comment,
		StageNumber,
		ThemeStringID,
		SceneName,
		StageType,
		TypeValue,
		StageCondition,
		RoundCount,
		ClearGold,
        RewardType,
        RewardValue,
		ColumnCount,
    }

	public int SceneID;
    public int StageNumber;
    public int ThemeStringID;
    public string SceneName;
    /// <summary>
    /// Holds the StageType cell cast without a range check. It is distinct from the inherited
    /// StageType, which the constructor always sets to InfinityWar.
    /// </summary>
    public Constants.StageType InfinityWarStageType;
    public int TypeValue;
    public int StageCondition;
    public int RoundCount;
    public uint ClearGold;
    public WelviVik.ERewardType RewardType;
    public uint RewardValue;

	public InfinityWarStageInfo(string[] arrInfo)
	{
		this.ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		this.SceneID = System.Convert.ToInt32(arrInfo[(int)Column.SceneID]);
		this.StageNumber = System.Convert.ToInt32(arrInfo[(int)Column.StageNumber]);
		this.ThemeStringID = System.Convert.ToInt32(arrInfo[(int)Column.ThemeStringID]);
		this.SceneName = arrInfo[(int)Column.SceneName];
        this.InfinityWarStageType = (Constants.StageType)System.Convert.ToInt32(arrInfo[(int)Column.StageType]);
		this.TypeValue = System.Convert.ToInt32(arrInfo[(int)Column.TypeValue]);
		this.StageCondition = System.Convert.ToInt32(arrInfo[(int)Column.StageCondition]);
		this.RoundCount = System.Convert.ToInt32(arrInfo[(int)Column.RoundCount]);
		// ClearGold and RewardValue are unsigned, so a negative cell makes Convert.ToUInt32 throw
		// OverflowException.
		this.ClearGold = System.Convert.ToUInt32(arrInfo[(int)Column.ClearGold]);
        this.RewardType = (WelviVik.ERewardType)System.Convert.ToInt32(arrInfo[(int)Column.RewardType]);
        this.RewardValue = System.Convert.ToUInt32(arrInfo[(int)Column.RewardValue]);

        this.StageType = Constants.StageType.InfinityWar;
	}
}
