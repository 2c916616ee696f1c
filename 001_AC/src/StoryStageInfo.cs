/*
 * Builds a story stage record from one stage table row, converting each text cell, chosen by its
 * position in the enum, into a string, an integer, an unsigned integer or an enum value. It
 * extends a general stage type, so the constructor also sets inherited state marking it an
 * uncleared story stage. StoryModeManager keeps only rows whose cell count equals ColumnCount and
 * indexes the results by ID.
 */
using System;

public class StoryStageInfo : StageInfo
{
	/// <summary>
	/// Member order is the column order: each value is the cell index it reads, so inserting or
	/// moving a member shifts every later column; ColumnCount, 31 here, is the row length the
	/// loader demands.
	/// </summary>
	public enum StoryStageTableColumn
	{
		ID = 0,
		ContinentName,
		StageText,
		ContinentIndex,
		StageIndex,
		ConditionUserLevel,
		StageDifficulty,
		StageLevel,
		StageAttribute,
		StageType,
		MissionDescriptionID,
		StoryModeMissionID,
		MissionDescription,
		SceneID,
		MobInfo,
		StageCondition,
		StageValue,
		StaminaType,
		ConsumeStamina,
		ClearCondtion,
		ClearValue01,
		ClearValue02,
		Star2GradeLimitTime,
		Star3GradeLimitTime,
		DropID,
		RewardID,
		FirstRewardType,
		FirstRewardValue,
		FirstRewardAtlas,
		FirstRewardIcon,
		UseLoadingTip,
		ColumnCount
	}
	
	public StoryStageInfo(string[] arrInfo)
	{
		ID						=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ID]);
		ContinentName			=		arrInfo[(int)StoryStageTableColumn.ContinentName];
		StageText				=		arrInfo[(int)StoryStageTableColumn.StageText];
		ContinentIndex			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ContinentIndex]);
		StageIndex				=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StageIndex]);
		ConditionUserLevel		=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ConditionUserLevel]);
		// Enum casts take whatever integer the cell holds without checking that it names a defined
		// member.
		StageDifficulty			=		(Constants.StageDifficulty)Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StageDifficulty]);
		// StageLevel is unsigned, so a negative number in this cell makes Convert.ToUInt32 throw
		// an OverflowException instead of parsing.
		StageLevel				=		Convert.ToUInt32(arrInfo[(int)StoryStageTableColumn.StageLevel]);
		StageAttribute			=		(Constants.AttributeType)Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StageAttribute]);
		StageType				=		(Constants.StageType)Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StageType]);
		MissionDescriptionID	=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.MissionDescriptionID]);
		StoryModeMissionID		=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StoryModeMissionID]);
		MissionDescription		=		arrInfo[(int)StoryStageTableColumn.MissionDescription];
		SceneID					=		arrInfo[(int)StoryStageTableColumn.SceneID];
		MobInfo					=		arrInfo[(int)StoryStageTableColumn.MobInfo];
		StageCondition			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StageCondition]);
		StageValue				=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StageValue]);
		StaminaType				=		(Constants.StaminaType)Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.StaminaType]);
		ConsumeStamina			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ConsumeStamina]);
		ClearCondtion			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ClearCondtion]);
		ClearValue01			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ClearValue01]);
		ClearValue02			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.ClearValue02]);
		Star2GradeLimitTime		=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.Star2GradeLimitTime]);
		Star3GradeLimitTime		=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.Star3GradeLimitTime]);
		DropID					=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.DropID]);
		RewardID				=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.RewardID]);
		FirstRewardType			=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.FirstRewardType]);
		FirstRewardValue		=		Convert.ToInt32(arrInfo[(int)StoryStageTableColumn.FirstRewardValue]);
		FirstRewardAtlas		=		arrInfo[(int)StoryStageTableColumn.FirstRewardAtlas];
		FirstRewardIcon			=		arrInfo[(int)StoryStageTableColumn.FirstRewardIcon];
		UseLoadingTip 			= 		Convert.ToInt32 (arrInfo [(int)StoryStageTableColumn.UseLoadingTip]);

		// ClearGrade and IsStoryStage are not declared here, so they come from StageInfo; every
		// parsed row starts with grade zero.
		ClearGrade				=		0;
		IsStoryStage			=		true;
	}

	public string FirstRewardAtlas;
	public string FirstRewardIcon;

	/// <summary>
	/// StoryModeManager ignores stages whose value is zero or less; for the stage whose ID equals
	/// LastStory, a positive value is returned as the scenario ID added to the new-scenario list.
	/// </summary>
	public int UseLoadingTip;
}
