/*
 * Parses one reinforcement rate row for a pair of main and sub ranks. It holds a rate and a fail
 * point value each for minimon, champion and item. Column names differ from field names: PetRate
 * and P_FailGivePoint fill MinimonRate and MinimonFailPoint, and the C_ and I_ columns fill the
 * champion and item fail points.
 */
using UnityEngine;
using System;

public class ReinforcementRateInfo
{
    public enum Column
    {
        MainRank = 0,
        SubRank,
        PetRate,
        P_FailGivePoint,
        ChampRate,
        C_FailGivePoint,
        ItemRate,
        I_FailGivePoint,
        ColumnCount
    };

    public Constants.RankType MainRank;
    public Constants.RankType SubRank;
    public int MinimonRate;
    public int MinimonFailPoint;

    public int ChampRate;
    public int ChampFailPoint;

    public int ItemRate;
    public int ItemFailPoint;

    public ReinforcementRateInfo(string[] arrInfo)
    {
        MainRank = (Constants.RankType)Convert.ToInt32(arrInfo[(int)Column.MainRank]);
        SubRank = (Constants.RankType)Convert.ToInt32(arrInfo[(int)Column.SubRank]);
        MinimonRate = Convert.ToInt32(arrInfo[(int)Column.PetRate]);
        MinimonFailPoint = Convert.ToInt32(arrInfo[(int)Column.P_FailGivePoint]);

        ChampRate = Convert.ToInt32(arrInfo[(int)Column.ChampRate]);
        ChampFailPoint = Convert.ToInt32(arrInfo[(int)Column.C_FailGivePoint]);

        ItemRate = Convert.ToInt32(arrInfo[(int)Column.ItemRate]);
        ItemFailPoint = Convert.ToInt32(arrInfo[(int)Column.I_FailGivePoint]);
    }
}
