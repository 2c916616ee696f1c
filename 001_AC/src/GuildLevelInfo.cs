/*
 * Builds one guild level row from table fields, then fills in LevelUpExp with ComputeLevelUpExp
 * once the next level's row is known.
 */
using System;
using WelviVik;

public class GuildLevelInfo
{
    #region Enum
    public enum Column
    {
        Level = 0,
        Exp,
        GuildMemberCount,
		SkillPoint,
        RewardType,
        RewardCount,
        Count
    };
    #endregion

    #region Member Variable
    public uint Level;
    /// <summary>
    /// Taken from the Exp column as the total experience needed to reach this level.
    /// </summary>
    public uint AccumulatedExp;
    public uint LevelUpExp;
    public int GuildMemberCount;

	public int SkillPoint;

    public ERewardType RewardType;
    public int RewardCount;
    #endregion

    #region Function
    public GuildLevelInfo(string[] arrInfo)
    {
        Level = Convert.ToUInt32(arrInfo[(int)Column.Level]);

        AccumulatedExp = Convert.ToUInt32(arrInfo[(int)Column.Exp]);
        GuildMemberCount = Convert.ToInt32(arrInfo[(int)Column.GuildMemberCount]);
		SkillPoint = Convert.ToInt32(arrInfo[(int)Column.SkillPoint]);
		RewardType = (ERewardType)Convert.ToInt32(arrInfo[(int)Column.RewardType]);
        RewardCount = Convert.ToInt32(arrInfo[(int)Column.RewardCount]);
    }

    /// <summary>
    /// LevelUpExp is the next row's total minus this row's. For example, 2500 − 1000 gives 1500.
    /// With no next level (null), it is 0.
    /// </summary>
    public void ComputeLevelUpExp(GuildLevelInfo nextGuildLevelInfo)
    {
        if (nextGuildLevelInfo == null)
        {
            LevelUpExp = 0;
        }
        else
        {
            LevelUpExp = nextGuildLevelInfo.AccumulatedExp - AccumulatedExp;
        }
    }
    #endregion
}
