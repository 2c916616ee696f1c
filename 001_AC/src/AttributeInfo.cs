/*
 * Turns one attribute table row into an AttributeInfo record and works out which mode the running
 * stage belongs to, so rows can be matched against the current play mode. The constructor reads
 * each cell by its TableColumn position, so a row needs at least nine cells in that order.
 * GetCurrentModeType reads the StageManager singleton and returns Type_Other whenever there is no
 * stage to judge.
 */
using System;
using System.Globalization;

public class AttributeInfo
{
	public enum Mode_Type
	{
		Type_Normal = 0,
		Type_Hard = 1,
		Type_Hell = 2,
		Type_Other,
		Type_GuildRaid,
		Type_Count,
	};
	
	public enum TableColumn
	{
		ModeType = 0,
		Attribute,
		StrongAttribute,
		WeakAttribute,
		CrossAttribute1,
		CrossAttribute2,
		CrossAttribute3,
		StrongAttributeMultiplier,
		CrossAttributeMultiplier,
		Count,
	};
	
	public Mode_Type		ModeType;
	public Constants.AttributeType			Attribute;
	public Constants.AttributeType			StrongAttribute;
	public Constants.AttributeType			WeakAttribute;
	/// <summary>
	/// Always three slots, filled from the three cross attribute columns in column order.
	/// </summary>
	public Constants.AttributeType[]		CrossAttributes = new Constants.AttributeType[3];

	public float			StrongAttributeMultiplier;
	public float			CrossAttributeMultiplier;

	public AttributeInfo(string[] arrInfo)
	{
		/* 인덱스가 0 부터지만 MODE 의 인덱스가 1부터라서 -1을 합니다. */
		ModeType = (Mode_Type)(Convert.ToInt32(arrInfo[(int)TableColumn.ModeType]) - 1);
		Attribute = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)TableColumn.Attribute]);
		StrongAttribute = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)TableColumn.StrongAttribute]);
		WeakAttribute = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)TableColumn.WeakAttribute]);

		CrossAttributes[0] = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)TableColumn.CrossAttribute1]);
		CrossAttributes[1] = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)TableColumn.CrossAttribute2]);
		CrossAttributes[2] = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)TableColumn.CrossAttribute3]);

		// Invariant culture makes the cell parse with a dot as the decimal separator on any device
		// locale, so a cell such as 1.5 reads as 1.5 everywhere.
		StrongAttributeMultiplier = Convert.ToSingle(arrInfo[(int)TableColumn.StrongAttributeMultiplier], CultureInfo.InvariantCulture);
		CrossAttributeMultiplier = Convert.ToSingle(arrInfo[(int)TableColumn.CrossAttributeMultiplier], CultureInfo.InvariantCulture);
	}

	public static AttributeInfo.Mode_Type GetCurrentModeType()
	{
		if (MonoSingleton<StageManager>.Instance == null)
			return AttributeInfo.Mode_Type.Type_Other;

		BaseStageInfo baseInfo = MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;

		if (baseInfo == null)
			return AttributeInfo.Mode_Type.Type_Other;

		AttributeInfo.Mode_Type curStage = AttributeInfo.Mode_Type.Type_Other;
		
		// Only non-story stages are sorted by difficulty. A story stage keeps Type_Other, and so
		// does anything that is neither a stage nor a guild raid.
		if (MonoSingleton<StageManager>.Instance.IsStage()) {
			if (!MonoSingleton<StageManager>.Instance.IsStoryStage()) {
				Constants.StageDifficulty difficulty = (baseInfo as StageInfo).StageDifficulty;
				switch (difficulty) {
				case Constants.StageDifficulty.Normal:
					curStage = AttributeInfo.Mode_Type.Type_Normal;
					break;
				case Constants.StageDifficulty.Hard:
					curStage = AttributeInfo.Mode_Type.Type_Hard;
					break;
				case Constants.StageDifficulty.Hell:
					curStage = AttributeInfo.Mode_Type.Type_Hell;
					break;
				// A difficulty other than Normal, Hard or Hell is treated as Normal, not Other.
				default:
					curStage = AttributeInfo.Mode_Type.Type_Normal;
					break;
				}
			}
		}
		else if (MonoSingleton<StageManager>.Instance.IsGuildRaid(baseInfo.StageType)) {
			curStage = AttributeInfo.Mode_Type.Type_GuildRaid;
		}

		return curStage;
	}
}
