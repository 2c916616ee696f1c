/*
 * Turns one table row of string fields into a rank and three integer costs, reading each field at
 * its Column index.
 */
using System;
using UnityEngine;
using static Constants;

public class EvolutionInfo
{
	public enum Column
	{
		MinimonRank = 0,
		PetCost,
		ChampCost,
		EvoStoneCost,
		/// <summary>
		/// Number of fields a row needs; the constructor reads indexes below it.
		/// </summary>
		ColumnCount
	}

	public RankType 	MinimonRank;
	public int			PetCost;
	public int			ChampCost;
    public int          EvoStoneCost;

    public EvolutionInfo(string[] arrInfo)
	{
		MinimonRank		= (RankType)Convert.ToInt32(arrInfo[(int)Column.MinimonRank]);
		PetCost			= Convert.ToInt32(arrInfo[(int)Column.PetCost]);
		ChampCost		= Convert.ToInt32(arrInfo[(int)Column.ChampCost]);
        EvoStoneCost    = Convert.ToInt32(arrInfo[(int)Column.EvoStoneCost]);
	}
}
