/*
 * Holds one stage of the main stage table together with the player's progress on it. The
 * constructor parses cells 0 to 28 by StageTableColumn index and starts ClearGrade at 0. After
 * that, SetGrade records clears while keeping the highest grade, and IsClear reads that grade.
 * Both constructors leave StageUI and IsStoryStage at their defaults.
 */
using System;

public class StageInfo : BaseStageInfo {
    /// <summary>
    /// Member values are the cell indices shown at left. Cells 1, 2, 12, 13 and 14 are kept as raw
    /// strings, and the enum-typed cells are cast from integers without range checks.
    /// </summary>
    public enum StageTableColumn : int
    {
        /*  0 */ ID = 0,
        /*  1 */ ContinentName,
        /*  2 */ StageText,
        /*  3 */ ContinentIndex,
        /*  4 */ StageIndex,
        /*  5 */ ConditionUserLevel,
        /*  6 */ StageDifficulty,
        /*  7 */ StageLevel,
        /*  8 */ StageAttribute,
        /*  9 */ StageType,
        /* 10 */ MissionDescriptionID,
        /* 11 */ StoryModeMissionID,
        /* 12 */ MissionDescription,
        /* 13 */ SceneID,
        /* 14 */ MobInfo,
        /* 15 */ StageCondition,
        /* 16 */ StageValue,
        /* 17 */ StaminaType,
        /* 18 */ ConsumeStamina,
        /* 19 */ ClearCondtion,
        /* 20 */ ClearValue01,
        /* 21 */ ClearValue02,
        /* 22 */ Star2GradeLimitTime,
        /* 23 */ Star3GradeLimitTime,
        /* 24 */ DropID,
        /* 25 */ RewardID,
        /* 26 */ FirstRewardType,
        /* 27 */ FirstRewardValue,
        /* 28 */ AchievementID,
        ColumnCount
    }

    public string ContinentName;
    public string StageText;
    public int ContinentIndex;
    public int StageIndex;
    public int ConditionUserLevel;
    public Constants.StageDifficulty StageDifficulty;
    public uint StageLevel;
    public Constants.AttributeType StageAttribute;
    public int MissionDescriptionID;
    public int StoryModeMissionID;
    public string MissionDescription;
    public string SceneID;
    public string MobInfo;
    public int StageCondition;
    public int StageValue;
    public Constants.StaminaType StaminaType;
    public int ConsumeStamina;
    public int ClearCondtion;
    public int ClearValue01;
    public int ClearValue02;
    public int Star2GradeLimitTime;
    public int Star3GradeLimitTime;
    public int DropID;
    public int RewardID;
    public int FirstRewardType;
    public int FirstRewardValue;
    public int AchievementID;
    /// <summary>
    /// Best grade recorded so far; 0 means not cleared, which is what IsClear tests.
    /// </summary>
    public uint ClearGrade;
    public StageManager.ClearType ClearType;

    public StageUI StageUI;

    public bool IsStoryStage;

    /// <summary>
    /// Builds an empty record: every field keeps its default, so ClearGrade is 0 and IsClear
    /// returns false.
    /// </summary>
    public StageInfo() {}

    public StageInfo(string[] arrInfo)
    {
        this.ID = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ID]);
        this.ContinentName = arrInfo[(int)StageTableColumn.ContinentName];
        this.StageText = arrInfo[(int)StageTableColumn.StageText];
        this.ContinentIndex = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ContinentIndex]);
        this.StageIndex = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StageIndex]);
        this.ConditionUserLevel = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ConditionUserLevel]);
        this.StageDifficulty = (Constants.StageDifficulty)System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StageDifficulty]);
        // StageLevel is unsigned, so a negative cell makes Convert.ToUInt32 throw
        // OverflowException.
        this.StageLevel = System.Convert.ToUInt32(arrInfo[(int)StageTableColumn.StageLevel]);
        this.StageAttribute = (Constants.AttributeType)System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StageAttribute]);
        // Unlike the guild raid and infinity war records, the stage type here comes from the row
        // itself.
        this.StageType = (Constants.StageType)System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StageType]);
        this.MissionDescriptionID = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.MissionDescriptionID]);
        this.StoryModeMissionID = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StoryModeMissionID]);
        this.MissionDescription = arrInfo[(int)StageTableColumn.MissionDescription];
        this.SceneID = arrInfo[(int)StageTableColumn.SceneID];
        this.MobInfo = arrInfo[(int)StageTableColumn.MobInfo];
        this.StageCondition = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StageCondition]);
        this.StageValue = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StageValue]);
        this.StaminaType = (Constants.StaminaType)System.Convert.ToInt32(arrInfo[(int)StageTableColumn.StaminaType]);
        this.ConsumeStamina = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ConsumeStamina]);
        this.ClearCondtion = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ClearCondtion]);
        this.ClearValue01 = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ClearValue01]);
        this.ClearValue02 = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.ClearValue02]);
        this.Star2GradeLimitTime = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.Star2GradeLimitTime]);
        this.Star3GradeLimitTime = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.Star3GradeLimitTime]);
        this.DropID = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.DropID]);
        this.RewardID = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.RewardID]);
        this.FirstRewardType = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.FirstRewardType]);
        this.FirstRewardValue = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.FirstRewardValue]);
        this.AchievementID = System.Convert.ToInt32(arrInfo[(int)StageTableColumn.AchievementID]);

        // Starts each parsed stage as uncleared; SetGrade never lowers the grade from here.
        this.ClearGrade = 0;
    }
    
    /// <summary>
    /// Marks the stage cleared on every call but keeps the best grade: with ClearGrade 2,
    /// SetGrade(1) leaves 2 and SetGrade(3) stores 3. SetGrade(0) on a fresh stage sets ClearType
    /// to Clear while ClearGrade stays 0, so IsClear still returns false.
    /// </summary>
    public void SetGrade(uint grade)
    {
        this.ClearType = StageManager.ClearType.Clear;

        if (ClearGrade < grade)
        {
            ClearGrade = grade;
        }
    }

    /// <summary>
    /// Derives clear status from ClearGrade alone, not from ClearType.
    /// </summary>
    public bool IsClear()
    {
        return ClearGrade != 0;
    }
}
