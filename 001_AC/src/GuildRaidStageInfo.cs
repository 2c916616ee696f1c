/*
 * Turns one split row of the guild raid table into a stage record. The constructor reads each cell
 * at the index given by Column and converts numeric cells with Convert.ToInt32, which throws
 * FormatException on non-numeric text. The stage type is fixed rather than read from the row.
 */
using System;

public class GuildRaidStageInfo : BaseStageInfo
{
    /// <summary>
    /// Each member's value is a cell index within a row, so the order must match the table's column
    /// order. Comment (1) is never read, and ColumnCount (14) is the number of cells.
    /// </summary>
    public enum Column : int
    {
        ID = 0,
        Comment,
        NameID,
        DescriptionID,
        SceneName,
        BossID,
        TryCount,
        PointTime,
        StartDate,
        Reward_D,
        Reward_C,
        Reward_B,
        Reward_A,
        Reward_S,
        ColumnCount
    }

    public int NameID;
    public int DescriptionID;
    public string SceneName;
    public int BossID;
    public int TryCount;
    public int PointTime;
    public int StartDate;
    public int StartTime;
    public int EndDate;
    public int EndTime;
    public int Reward_D;
    public int Reward_C;
    public int Reward_B;
    public int Reward_A;
    public int Reward_S;

    public GuildRaidStageInfo(string[] arrInfo)
    {
        this.ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
        this.NameID = System.Convert.ToInt32(arrInfo[(int)Column.NameID]);
        this.DescriptionID = System.Convert.ToInt32(arrInfo[(int)Column.DescriptionID]);
        this.SceneName = arrInfo[(int)Column.SceneName];
        this.BossID = System.Convert.ToInt32(arrInfo[(int)Column.BossID]);
        this.TryCount = System.Convert.ToInt32(arrInfo[(int)Column.TryCount]);
        this.PointTime = System.Convert.ToInt32(arrInfo[(int)Column.PointTime]);
        this.StartDate = System.Convert.ToInt32(arrInfo[(int)Column.StartDate]);
        this.Reward_D = System.Convert.ToInt32(arrInfo[(int)Column.Reward_D]);
        this.Reward_C = System.Convert.ToInt32(arrInfo[(int)Column.Reward_C]);
        this.Reward_B = System.Convert.ToInt32(arrInfo[(int)Column.Reward_B]);
        this.Reward_A = System.Convert.ToInt32(arrInfo[(int)Column.Reward_A]);
        this.Reward_S = System.Convert.ToInt32(arrInfo[(int)Column.Reward_S]);

        // Set after parsing and independent of any cell, so each record built here reports the
        // guild raid type.
        this.StageType = Constants.StageType.GuildRaid;
    }
};
