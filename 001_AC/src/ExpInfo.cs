/*
 * Holds per-level experience rows and per-step reinforcement rows read from tables, and derives
 * values that depend on a neighbouring row. ExpInfo keeps accumulated experience for three tracks
 * and, once given another row, the amount needed to reach it. ReinforcementInfo compounds its
 * percentage bonuses onto the previous step's totals, so rows must be processed in step order.
 */
using UnityEngine;

public class ExpInfo
{
	/// <summary>
	/// Index 0 is the champ track, 1 the minimon track and 2 the account track, matching the
	/// constructor.
	/// </summary>
	public uint[]	AccumulatedExps = new uint[3];
	public uint[]	LevelUpExps = new uint[3];
	public uint		Level;

	public enum TableColumn
	{
		Level = 0,
		Champ,
		Minimon,
		Account,
		ColumnCount,
	};

	public ExpInfo(string[] arrInfo)
	{
		Level = System.Convert.ToUInt32(arrInfo[(int)TableColumn.Level]);
		AccumulatedExps[0] = System.Convert.ToUInt32(arrInfo[(int)TableColumn.Champ]);
		AccumulatedExps[1] = System.Convert.ToUInt32(arrInfo[(int)TableColumn.Minimon]);
		AccumulatedExps[2] = System.Convert.ToUInt32(arrInfo[(int)TableColumn.Account]);
	}

	public void ComputeLevelUpExp(ExpInfo nextExpInfo)
	{
		if(nextExpInfo == null)
		{
			// A null row means there is no further level, so every level-up amount is zero.
			LevelUpExps[0] = LevelUpExps[1] = LevelUpExps[2] = 0;
		}
		else
		{
			// The amount is the gap between the passed row's totals and this row's. For example,
			// 100 here and 250 there gives 150.
			LevelUpExps[0] = nextExpInfo.AccumulatedExps[0] - AccumulatedExps[0];
			LevelUpExps[1] = nextExpInfo.AccumulatedExps[1] - AccumulatedExps[1];
			LevelUpExps[2] = nextExpInfo.AccumulatedExps[2] - AccumulatedExps[2];
		}
	}
}

public class ReinforcementInfo
{
	public int		Reinforcement;
	public int		ChampMultiplier;
	public int		MinimonMultiplier;
	public int		ItemMultiplier;
	
	/// <summary>
	/// These start at 1, so a row never passed through AccumulateStatMultiplier multiplies by
	/// nothing.
	/// </summary>
	public float	AccumulatedChampMultiplier = 1f;
	public float	AccumulatedMinimonMultiplier = 1f;
	public float	AccumulatedItemMultiplier = 1f;

	public enum TableColumn
	{
		Reinforcement = 0,
		Champ,
		Minimon,
		Item,
		ColumnCount,
	};
	
	public ReinforcementInfo(string[] arrInfo)
	{
		Reinforcement = System.Convert.ToInt32(arrInfo[(int)TableColumn.Reinforcement]);
		ChampMultiplier = System.Convert.ToInt32(arrInfo[(int)TableColumn.Champ]);
		MinimonMultiplier = System.Convert.ToInt32(arrInfo[(int)TableColumn.Minimon]);
		ItemMultiplier = System.Convert.ToInt32(arrInfo[(int)TableColumn.Item]);
	}

	public void AccumulateStatMultiplier(ReinforcementInfo lastReinforcementInfo)
	{
		float lastAccumulatedChampMultiplier = 1f;
		float lastAccumulatedMinimonMultiplier = 1f;
		float lastAccumulatedItemMultiplier = 1f;

		if(lastReinforcementInfo != null)
		{
			lastAccumulatedChampMultiplier = lastReinforcementInfo.AccumulatedChampMultiplier;
			lastAccumulatedMinimonMultiplier = lastReinforcementInfo.AccumulatedMinimonMultiplier;
			lastAccumulatedItemMultiplier = lastReinforcementInfo.AccumulatedItemMultiplier;
		}

		// Percent bonuses compound. A previous total of 1.1 with ChampMultiplier 10 gives 1.1 *
		// 1.1 = 1.21, and a null previous row starts from 1.
		AccumulatedChampMultiplier = lastAccumulatedChampMultiplier * (1f + ChampMultiplier * 0.01f);
		AccumulatedMinimonMultiplier = lastAccumulatedMinimonMultiplier * (1f + MinimonMultiplier * 0.01f);
		AccumulatedItemMultiplier = lastAccumulatedItemMultiplier * (1f + ItemMultiplier * 0.01f);
	}
}
