/*
 * Parses one row of a rank reward table from string fields, indexed by the Column enum. The
 * Comment column is skipped. Every other field goes through Convert.ToInt32, and ContentsType and
 * RankType are cast to their enums.
 */
using UnityEngine;
using System;

public class RankRewardInfo
{
    public enum Column
    {
        ID = 0,
        Comment,
        ContentsType,
        RankType,
        MinRank,
        MaxRank,
        RewardType,
        RewardValue,
        TitleID,
        Count
    };

    public enum ContentsKind
    {
        Default = 0,
        Adventure,
        SoulStone,
        GuildDungeon,
        InfinityWar,
        WorldBoss,
        Arena,
        GuildWar,
        Count,
    };

    public enum RankKind
    {
        Default = 0,
        Rank,
        Percentage,
        Count,
    };

    public int ID;
    public ContentsKind ContentsType;
    public RankKind RankType;
    public int MinRank;
    public int MaxRank;
    public int RewardType;
    public int RewardValue;
	public int TitleID;

    /// <summary>
    /// arrInfo needs at least nine entries, up to TitleID at index 8. A shorter row throws
    /// IndexOutOfRangeException, and a non-numeric field throws FormatException.
    /// </summary>
    public RankRewardInfo(string[] arrInfo)
    {
        ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
        ContentsType = (ContentsKind)Convert.ToInt32(arrInfo[(int)Column.ContentsType]);
        RankType = (RankKind)Convert.ToInt32(arrInfo[(int)Column.RankType]);
        MinRank = Convert.ToInt32(arrInfo[(int)Column.MinRank]);
        MaxRank = Convert.ToInt32(arrInfo[(int)Column.MaxRank]);
        RewardType = Convert.ToInt32(arrInfo[(int)Column.RewardType]);
        RewardValue = Convert.ToInt32(arrInfo[(int)Column.RewardValue]);
		TitleID = Convert.ToInt32( arrInfo[(int)Column.TitleID] );
    }
}
