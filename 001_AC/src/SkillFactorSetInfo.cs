/*
 * Turns one row of a data table, given as an array of strings, into a skill factor set record: a
 * few header fields plus five factors. The constructor reads each cell at the position named by
 * Column, so the array must follow that enum's order and hold at least 30 cells. Integer cells go
 * through Convert.ToInt32 and decimal cells through Convert.ToSingle with the invariant culture. A
 * cell that does not parse makes the constructor throw, so no object is produced. SkillInfo
 * fetches these records through SkillManager and scans their factors.
 */
using System;
using System.Globalization;
using UnityEngine;

public class SkillFactorSetInfo
{
	/// <summary>
	/// Cell positions in a row: each member's numeric value is the array index read for that field.
	/// Factor k's four cells start at 10 + 4 × (k − 1), so Factor3Option is cell 18. ColumnCount is
	/// 30, which is the shortest row the constructor can index without going out of range.
	/// </summary>
	public enum Column
	{
		ID,
		NameID1,
		NameID2,
		Description,
		BuffType,
		BuffIconID,
		CommonEffectID,
		Copyable,
		Removable,
		SuccessValue,
		Factor1Option,
		Factor1Value1,
		Factor1Value2,
		Factor1RepeatType,
		Factor2Option,
		Factor2Value1,
		Factor2Value2,
		Factor2RepeatType,
		Factor3Option,
		Factor3Value1,
		Factor3Value2,
		Factor3RepeatType,
		Factor4Option,
		Factor4Value1,
		Factor4Value2,
		Factor4RepeatType,
		Factor5Option,
		Factor5Value1,
		Factor5Value2,
		Factor5RepeatType,
		ColumnCount
	}

	/// <summary>
	/// One factor of the set, taken from four consecutive cells: a type code, two numbers and a
	/// repeat mode. SkillInfo reads Value1 differently depending on the type.
	/// </summary>
	public class SkillFactorInfo
	{
		public Constants.SkillFactorType Type;
		public float Value1;
		public float Value2;
		public Constants.SkillFactorRepeatType RepeatType;
	}

	public int ID;
	public int NameID1;
	public int NameID2;
	public string Description;
	public Constants.BuffType BuffType;
	public int BuffIconID;
	public int CommonEffectID;
	public bool Copyable;
	public bool Removable;
	public int SuccessValue;

	/// <summary>
	/// Five slots, one for each Factor group in Column.
	/// </summary>
	public SkillFactorSetInfo.SkillFactorInfo[] SkillFactorInfos =
		new SkillFactorSetInfo.SkillFactorInfo[5];

	public SkillFactorSetInfo(string[] arrInfo)
	{
		// Every slot gets a fresh object before parsing, so a constructed instance holds no null
		// slot even when a factor's cells are all zero.
		for (int i = 0; i < 5; i++)
		{
			SkillFactorInfos[i] = new SkillFactorSetInfo.SkillFactorInfo();
		}

		ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
		NameID1 = Convert.ToInt32(arrInfo[(int)Column.NameID1]);
		NameID2 = Convert.ToInt32(arrInfo[(int)Column.NameID2]);
		Description = arrInfo[(int)Column.Description];
		// Casting the parsed integer to the enum does no range check, so a code with no matching
		// member is stored as it is.
		BuffType = (Constants.BuffType)Convert.ToInt32(arrInfo[(int)Column.BuffType]);
		BuffIconID = Convert.ToInt32(arrInfo[(int)Column.BuffIconID]);
		CommonEffectID = Convert.ToInt32(arrInfo[(int)Column.CommonEffectID]);
		// Only the exact value 1 gives true; 0, 2 or -1 all give false, and a non-numeric cell
		// throws.
		Copyable = Convert.ToInt32(arrInfo[(int)Column.Copyable]) == 1;
		Removable = Convert.ToInt32(arrInfo[(int)Column.Removable]) == 1;
		SuccessValue = Convert.ToInt32(arrInfo[(int)Column.SuccessValue]);
		SkillFactorInfos[0].Type = (Constants.SkillFactorType)Convert.ToInt32(arrInfo[(int)Column.Factor1Option]);
		// Decimals use the invariant culture, so a cell such as "0.5" reads as 0.5 whatever the
		// device locale is. The integer cells are parsed with the current culture.
		SkillFactorInfos[0].Value1 = Convert.ToSingle(arrInfo[(int)Column.Factor1Value1], CultureInfo.InvariantCulture);
		SkillFactorInfos[0].Value2 = Convert.ToSingle(arrInfo[(int)Column.Factor1Value2], CultureInfo.InvariantCulture);
		SkillFactorInfos[0].RepeatType = (Constants.SkillFactorRepeatType)Convert.ToInt32(arrInfo[(int)Column.Factor1RepeatType]);
		SkillFactorInfos[1].Type = (Constants.SkillFactorType)Convert.ToInt32(arrInfo[(int)Column.Factor2Option]);
		SkillFactorInfos[1].Value1 = Convert.ToSingle(arrInfo[(int)Column.Factor2Value1], CultureInfo.InvariantCulture);
		SkillFactorInfos[1].Value2 = Convert.ToSingle(arrInfo[(int)Column.Factor2Value2], CultureInfo.InvariantCulture);
		SkillFactorInfos[1].RepeatType = (Constants.SkillFactorRepeatType)Convert.ToInt32(arrInfo[(int)Column.Factor2RepeatType]);
		SkillFactorInfos[2].Type = (Constants.SkillFactorType)Convert.ToInt32(arrInfo[(int)Column.Factor3Option]);
		SkillFactorInfos[2].Value1 = Convert.ToSingle(arrInfo[(int)Column.Factor3Value1], CultureInfo.InvariantCulture);
		SkillFactorInfos[2].Value2 = Convert.ToSingle(arrInfo[(int)Column.Factor3Value2], CultureInfo.InvariantCulture);
		SkillFactorInfos[2].RepeatType = (Constants.SkillFactorRepeatType)Convert.ToInt32(arrInfo[(int)Column.Factor3RepeatType]);
		SkillFactorInfos[3].Type = (Constants.SkillFactorType)Convert.ToInt32(arrInfo[(int)Column.Factor4Option]);
		SkillFactorInfos[3].Value1 = Convert.ToSingle(arrInfo[(int)Column.Factor4Value1], CultureInfo.InvariantCulture);
		SkillFactorInfos[3].Value2 = Convert.ToSingle(arrInfo[(int)Column.Factor4Value2], CultureInfo.InvariantCulture);
		SkillFactorInfos[3].RepeatType = (Constants.SkillFactorRepeatType)Convert.ToInt32(arrInfo[(int)Column.Factor4RepeatType]);
		SkillFactorInfos[4].Type = (Constants.SkillFactorType)Convert.ToInt32(arrInfo[(int)Column.Factor5Option]);
		SkillFactorInfos[4].Value1 = Convert.ToSingle(arrInfo[(int)Column.Factor5Value1], CultureInfo.InvariantCulture);
		SkillFactorInfos[4].Value2 = Convert.ToSingle(arrInfo[(int)Column.Factor5Value2], CultureInfo.InvariantCulture);
		SkillFactorInfos[4].RepeatType = (Constants.SkillFactorRepeatType)Convert.ToInt32(arrInfo[(int)Column.Factor5RepeatType]);
	}
}
