/*
 * Parses one reinforcement cost row from string fields ordered by Column: the rank, a
 * reinforcement level, and the pet, champion and item costs.
 */
using UnityEngine;
using System;

public class ReinforcementCostInfo
{
    public enum Column
    {
        Rank = 0,
        Reinforcement,
        PetCost,
        ChampCost,
        ItemCost,

        ColumnCount
    };

    public Constants.RankType Rank;
    public int Reinforcement;
    public int PetCost;
    public int ChampCost;
    public int ItemCost;

    public ReinforcementCostInfo(string[] arrInfo)
    {
        Rank = (Constants.RankType)Convert.ToInt32(arrInfo[(int)Column.Rank]);
        // The stored level is one less than the table value, so a row reading 1 is kept as 0.
        Reinforcement = Convert.ToInt32(arrInfo[(int)Column.Reinforcement]) - 1;
        PetCost = Convert.ToInt32(arrInfo[(int)Column.PetCost]);
        ChampCost = Convert.ToInt32(arrInfo[(int)Column.ChampCost]);
        ItemCost = Convert.ToInt32(arrInfo[(int)Column.ItemCost]);
    }
}
