/*
 * Parses rows of the weekly stage table and the world boss stage table into BaseStageInfo
 * subclasses. Each constructor sets StageType, so code holding a BaseStageInfo can tell the two
 * apart. Both read cells by their Column enum positions. WeekStageInfo also keeps five per-attempt
 * cash costs, and GetConsumeCash picks one by attempt count.
 */
using UnityEngine;

public class WeekStageInfo : BaseStageInfo {
	/// <summary>
	/// The constructor passes over Comment, RewardType and RewardValue, but a row still needs cells
	/// up to UseLoadingTip.
	/// </summary>
	public enum Column
	{
		ID = 0,
		StageName,
		StageDescription,
		Comment,
		RewardName,
		OpenType,
		StageDifficulty,
		StageLV,
		StageRecommandLV,
		StageAtlas,
		StageIcon,
		StageBackgroundAtlas,
		StageBackgroundIcon,
		StageAttribute,
		SceneID,
		MobInfo,
		ConsumeStamina,
		ConsumeCash_1,
		ConsumeCash_2,
		ConsumeCash_3,
		ConsumeCash_4,
		ConsumeCash_5,
		RewardType,
		RewardValue,
		RewardAtlas,
		RewardIcon,
		UseLoadingTip,
		Count
	};
	
	public int							StageName;
	public int							StageDescription;
	public int							RewardName;		
	public int							OpenType;		
	public Constants.StageDifficulty	StageDifficulty;											
	public uint							StageLV;						
	public int							StageRecommandLV;						
	public string						StageAtlas;										
	public string						StageIcon;								
	public string						StageBackgroundAtlas;									
	public string						StageBackgroundIcon;									
	public Constants.AttributeType		StageAttribute;									
	public string						SceneID;	
	public string						MobInfo;	
	public int							ConsumeStamina;							
	/// <summary>
	/// Private, so it is read through GetConsumeCash, which clamps the attempt count into the five
	/// slots.
	/// </summary>
	private int[]						ConsumeCash;
						
	public string						RewardAtlas;									
	public string						RewardIcon;									
	public int							UseLoadingTip;
	
	private const int					CashStepCount = 5;
	
	public WeekStageInfo(string[] arrInfo)
	{
		// ID is not declared in this class, so this sets the inherited BaseStageInfo field.
		ID						  = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		
		StageName				  = System.Convert.ToInt32(arrInfo[(int)Column.StageName]);						
		StageDescription		  = System.Convert.ToInt32(arrInfo[(int)Column.StageDescription]);				
		RewardName				  = System.Convert.ToInt32(arrInfo[(int)Column.RewardName]);						
		OpenType				  = System.Convert.ToInt32(arrInfo[(int)Column.OpenType]);						
		StageDifficulty			  = (Constants.StageDifficulty)System.Convert.ToInt32(arrInfo[(int)Column.StageDifficulty]);						
		// StageLV is parsed as unsigned, so a negative cell throws an OverflowException.
		StageLV					  = System.Convert.ToUInt32(arrInfo[(int)Column.StageLV]);						
		StageRecommandLV		  = System.Convert.ToInt32(arrInfo[(int)Column.StageRecommandLV]);				
		StageAtlas				  = arrInfo[(int)Column.StageAtlas];												
		StageIcon				  = arrInfo[(int)Column.StageIcon];												
		StageBackgroundAtlas	  = arrInfo[(int)Column.StageBackgroundAtlas];									
		StageBackgroundIcon		  = arrInfo[(int)Column.StageBackgroundIcon];									
		StageAttribute			  = (Constants.AttributeType)System.Convert.ToInt32(arrInfo[(int)Column.StageAttribute]);								
		SceneID					  = arrInfo[(int)Column.SceneID];				
		MobInfo					  = arrInfo[(int)Column.MobInfo];				
		ConsumeStamina			  = System.Convert.ToInt32(arrInfo[(int)Column.ConsumeStamina]);					

		// Cash costs for attempts one to five, in column order.
		ConsumeCash				  = new int[CashStepCount];

		ConsumeCash[0] = System.Convert.ToInt32(arrInfo[(int)Column.ConsumeCash_1]);
		ConsumeCash[1] = System.Convert.ToInt32(arrInfo[(int)Column.ConsumeCash_2]);
		ConsumeCash[2] = System.Convert.ToInt32(arrInfo[(int)Column.ConsumeCash_3]);
		ConsumeCash[3] = System.Convert.ToInt32(arrInfo[(int)Column.ConsumeCash_4]);
		ConsumeCash[4] = System.Convert.ToInt32(arrInfo[(int)Column.ConsumeCash_5]);
		
		RewardAtlas				  = arrInfo[(int)Column.RewardAtlas];				
		RewardIcon				  = arrInfo[(int)Column.RewardIcon];				
		UseLoadingTip			  = System.Convert.ToInt32(arrInfo[(int)Column.UseLoadingTip]);						

		StageType				  = Constants.StageType.Week;
	}
	
	/// <summary>
	/// Attempt 0 costs nothing. Attempts 1 to 5 read slots 0 to 4, so attempt 3 reads
	/// ConsumeCash[2], and any later attempt, such as 9, pays the fifth cost.
	/// </summary>
	public int GetConsumeCash(uint tryCount)
	{
		if(tryCount < 1)
			return 0;

		if(tryCount > CashStepCount)
			return ConsumeCash[CashStepCount - 1];

		return ConsumeCash[tryCount - 1];
	}
}

public class WorldBossStageInfo : BaseStageInfo
{
	/// <summary>
	/// Unlike the weekly table, SceneID here is the second column and is parsed as a number, while
	/// SceneName holds the text.
	/// </summary>
	public enum Column
	{
		ID,
		SceneID,
		Comment,
		StageNumber,
		NameID,
		DescriptionID,
		SceneName,
		BossID,
		StartDay,
		StartTime,
		EndDay,
		EndTime,
		ClearPoint,
		ColumnCount
	};

	public int				SceneID;
	public int				StageNumber;
	public int				NameID;
	public int				DescriptionID;
	public string			SceneName;
	public int				BossID;
	public Constants.Day	StartDay;
	public int				StartTime;
	public Constants.Day	EndDay;
	public int				EndTime;
	public int				ClearPoint;

	public WorldBossStageInfo(string[] arrInfo)
	{
		ID				= System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		SceneID			= System.Convert.ToInt32(arrInfo[(int)Column.SceneID]);
		StageNumber		= System.Convert.ToInt32(arrInfo[(int)Column.StageNumber]);
		NameID			= System.Convert.ToInt32(arrInfo[(int)Column.NameID]);
		DescriptionID	= System.Convert.ToInt32(arrInfo[(int)Column.DescriptionID]);
		SceneName		= arrInfo[(int)Column.SceneName];
		BossID			= System.Convert.ToInt32(arrInfo[(int)Column.BossID]);
		// Day cells are cast straight to Constants.Day, so the table stores the enum's numeric
		// values. Times stay as raw integers.
		StartDay		= (Constants.Day)System.Convert.ToInt32(arrInfo[(int)Column.StartDay]);
		StartTime		= System.Convert.ToInt32(arrInfo[(int)Column.StartTime]);
		EndDay			= (Constants.Day)System.Convert.ToInt32(arrInfo[(int)Column.EndDay]);
		EndTime			= System.Convert.ToInt32(arrInfo[(int)Column.EndTime]);
		ClearPoint		= System.Convert.ToInt32(arrInfo[(int)Column.ClearPoint]);		
		
		StageType		= Constants.StageType.WorldBoss;
	}
}
