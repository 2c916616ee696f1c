/*
 * Builds a skill record from one row of a data table in three stages: base combat and display
 * values, then five factor-set slots, then summary flags. The constructor parses the fixed cells
 * first and the factor-set cells inside a try block. Next it attaches LinkOption and
 * SynchronousOption slots to the slot they name. Finally it looks up each referenced
 * SkillFactorSetInfo through the SkillManager singleton to set HasPenetration, HasHeal,
 * HasBarrier, HasTransfom, HasCC and TransformerID. Because of that lookup, the flags reflect
 * whatever SkillManager returns while the constructor runs, and nothing in this class recomputes
 * them.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using UnityEngine;

public class SkillInfo
{
	/// <summary>
	/// Cell positions in a row, used the same way as SkillFactorSetInfo.Column. The Comment cell
	/// (2) is never read. Factor set k's eight cells start at 20 + 8 × (k − 1), so FactorSet2ID is
	/// cell 28, and ColumnCount is 60.
	/// </summary>
	public enum Column
	{
		ID,
		NameID,
		Comment,
		Description,
		UI_Description,
		Damage,
		DamageMultiplier,
		Cooltime,
		KnockbackDistance,
		CriticalRate,
		HitRate,
		ConditionalCriticalSkillFactorType,
		IconAtlas,
		Icon,
		AttributeType,
		SkillType,
		SkillRange,
		Wound,
		SkillExecutionType,
		TargetType,
		FactorSet1ID,
		FactorSet1AddType,
		FactorSet1AddValue1,
		FactorSet1AddValue2,
		FactorSet1Duration,
		FactorSet1TargetType,
		FactorSet1SkillOptionExecutionType,
		FactorSet1DelayTime,
		FactorSet2ID,
		FactorSet2AddType,
		FactorSet2AddValue1,
		FactorSet2AddValue2,
		FactorSet2Duration,
		FactorSet2TargetType,
		FactorSet2SkillOptionExecutionType,
		FactorSet2DelayTime,
		FactorSet3ID,
		FactorSet3AddType,
		FactorSet3AddValue1,
		FactorSet3AddValue2,
		FactorSet3Duration,
		FactorSet3TargetType,
		FactorSet3SkillOptionExecutionType,
		FactorSet3DelayTime,
		FactorSet4ID,
		FactorSet4AddType,
		FactorSet4AddValue1,
		FactorSet4AddValue2,
		FactorSet4Duration,
		FactorSet4TargetType,
		FactorSet4SkillOptionExecutionType,
		FactorSet4DelayTime,
		FactorSet5ID,
		FactorSet5AddType,
		FactorSet5AddValue1,
		FactorSet5AddValue2,
		FactorSet5Duration,
		FactorSet5TargetType,
		FactorSet5SkillOptionExecutionType,
		FactorSet5DelayTime,
		ColumnCount
	}

	/// <summary>
	/// One factor-set slot of the skill: the SkillFactorSetInfo it refers to, how it is added, its
	/// timing and target, and the slots that the constructor's linking pass attaches to it.
	/// </summary>
	public class SkillFactorSetExtraInfo
	{
		/// <summary>
		/// An ID of 0 makes the flag scan skip this slot.
		/// </summary>
		public int ID;

		public Constants.SkillFactorAddType AddType;

		/// <summary>
		/// For a SynchronousOption slot, the constructor truncates this to an integer and uses it
		/// as the 1-based number of the slot to attach to.
		/// </summary>
		public float Value1;

		/// <summary>
		/// For a LinkOption slot, this is the 1-based number of the slot this one attaches to.
		/// </summary>
		public int Value2;

		public float Duration;

		public Constants.TargetType TargetType;

		public Constants.SkillFactorExecutionType SkillFactorExecutionType;

		public float DelayTime;

		/// <summary>
		/// Holds the slots that named this one through LinkOption with Absolute execution, added in
		/// slot order by the SkillInfo constructor.
		/// </summary>
		public List<SkillInfo.SkillFactorSetExtraInfo> LinkSkillFactorSetExtraInfoList = new List<SkillInfo.SkillFactorSetExtraInfo>();

		/// <summary>
		/// Holds the slots that named this one through SynchronousOption with Absolute execution,
		/// added in slot order by the SkillInfo constructor.
		/// </summary>
		public List<SkillInfo.SkillFactorSetExtraInfo> SynchronousSkillFactorSetExtraInfoList = new List<SkillInfo.SkillFactorSetExtraInfo>();
	}

	public int ID;
	public int NameID;
	/// <summary>
	/// Parsed as an integer here, unlike the string Description of SkillFactorSetInfo.
	/// </summary>
	public int Description;
	public int UI_Description;
	public int Damage;
	public float DamageMultiplier;
	public float Cooltime;
	public float KnockbackDistance;
	public int CriticalRate;
	public int HitRate;
	public Constants.SkillFactorType ConditionalCriticalSkillFactorType;
	public string IconAtlas;
	public string Icon;
	public Constants.AttributeType AttributeType;
	public Constants.SkillType SkillType;
	public float SkillRange;
	public int Wound;
	public Constants.SkillExecutionType SkillExecutionType;
	public Constants.TargetType TargetType;

	/// <summary>
	/// Summary flags derived in the constructor from the factors of the referenced factor sets.
	/// </summary>
	public bool HasPenetration;
	public bool HasHeal;
	public bool HasBarrier;
	public bool HasTransfom;
	public bool HasCC;
	/// <summary>
	/// Set only together with HasTransfom; otherwise it stays 0.
	/// </summary>
	public int TransformerID;

	/// <summary>
	/// Five slots, all filled with fresh objects first so that the linking loop can index any of
	/// them.
	/// </summary>
	public SkillInfo.SkillFactorSetExtraInfo[] SkillFactorExtraSets =
		new SkillInfo.SkillFactorSetExtraInfo[5];

	public SkillInfo(string[] arrInfo)
	{
		for (int i = 0; i < 5; i++)
		{
			SkillFactorExtraSets[i] = new SkillInfo.SkillFactorSetExtraInfo();
		}

		// These base cells are outside the try block, so a row shorter than 20 cells or a bad
		// value here throws out of the constructor.
		ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
		NameID = Convert.ToInt32(arrInfo[(int)Column.NameID]);
		Description = Convert.ToInt32(arrInfo[(int)Column.Description]);
		UI_Description = Convert.ToInt32(arrInfo[(int)Column.UI_Description]);
		Damage = Convert.ToInt32(arrInfo[(int)Column.Damage]);
		DamageMultiplier = Convert.ToSingle(arrInfo[(int)Column.DamageMultiplier], CultureInfo.InvariantCulture);
		Cooltime = Convert.ToSingle(arrInfo[(int)Column.Cooltime], CultureInfo.InvariantCulture);
		KnockbackDistance = Convert.ToSingle(arrInfo[(int)Column.KnockbackDistance], CultureInfo.InvariantCulture);
		CriticalRate = Convert.ToInt32(arrInfo[(int)Column.CriticalRate]);
		HitRate = Convert.ToInt32(arrInfo[(int)Column.HitRate]);
		ConditionalCriticalSkillFactorType = (Constants.SkillFactorType)Convert.ToInt32(arrInfo[(int)Column.ConditionalCriticalSkillFactorType]);
		IconAtlas = arrInfo[(int)Column.IconAtlas];
		Icon = arrInfo[(int)Column.Icon];
		AttributeType = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)Column.AttributeType]);
		SkillType = (Constants.SkillType)Convert.ToInt32(arrInfo[(int)Column.SkillType]);
		SkillRange = Convert.ToSingle(arrInfo[(int)Column.SkillRange], CultureInfo.InvariantCulture);
		Wound = Convert.ToInt32(arrInfo[(int)Column.Wound]);
		SkillExecutionType = (Constants.SkillExecutionType)Convert.ToInt32(arrInfo[(int)Column.SkillExecutionType]);
		TargetType = (Constants.TargetType)Convert.ToInt32(arrInfo[(int)Column.TargetType]);

		// If a factor-set cell fails to parse or the row is shorter than 60 cells, the exception
		// is discarded. Fields assigned before it keep their values, and every later field stays
		// at its default (0, or the enum member with value 0). For example, a 28-cell row fills
		// slot 1 completely and leaves slots 2 to 5 at their defaults.
		try {
			SkillFactorExtraSets[0].ID = Convert.ToInt32(arrInfo[(int)Column.FactorSet1ID]);
			SkillFactorExtraSets[0].AddType = (Constants.SkillFactorAddType)Convert.ToInt32(arrInfo[(int)Column.FactorSet1AddType]);
			SkillFactorExtraSets[0].Value1 = Convert.ToSingle(arrInfo[(int)Column.FactorSet1AddValue1], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[0].Value2 = Convert.ToInt32(arrInfo[(int)Column.FactorSet1AddValue2]);
			SkillFactorExtraSets[0].Duration = Convert.ToSingle(arrInfo[(int)Column.FactorSet1Duration], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[0].TargetType = (Constants.TargetType)Convert.ToInt32(arrInfo[(int)Column.FactorSet1TargetType]);
			SkillFactorExtraSets[0].SkillFactorExecutionType = (Constants.SkillFactorExecutionType)Convert.ToInt32(arrInfo[(int)Column.FactorSet1SkillOptionExecutionType]);
			SkillFactorExtraSets[0].DelayTime = Convert.ToSingle(arrInfo[(int)Column.FactorSet1DelayTime], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[1].ID = Convert.ToInt32(arrInfo[(int)Column.FactorSet2ID]);
			SkillFactorExtraSets[1].AddType = (Constants.SkillFactorAddType)Convert.ToInt32(arrInfo[(int)Column.FactorSet2AddType]);
			SkillFactorExtraSets[1].Value1 = Convert.ToSingle(arrInfo[(int)Column.FactorSet2AddValue1], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[1].Value2 = Convert.ToInt32(arrInfo[(int)Column.FactorSet2AddValue2]);
			SkillFactorExtraSets[1].Duration = Convert.ToSingle(arrInfo[(int)Column.FactorSet2Duration], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[1].TargetType = (Constants.TargetType)Convert.ToInt32(arrInfo[(int)Column.FactorSet2TargetType]);
			SkillFactorExtraSets[1].SkillFactorExecutionType = (Constants.SkillFactorExecutionType)Convert.ToInt32(arrInfo[(int)Column.FactorSet2SkillOptionExecutionType]);
			SkillFactorExtraSets[1].DelayTime = Convert.ToSingle(arrInfo[(int)Column.FactorSet2DelayTime], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[2].ID = Convert.ToInt32(arrInfo[(int)Column.FactorSet3ID]);
			SkillFactorExtraSets[2].AddType = (Constants.SkillFactorAddType)Convert.ToInt32(arrInfo[(int)Column.FactorSet3AddType]);
			SkillFactorExtraSets[2].Value1 = Convert.ToSingle(arrInfo[(int)Column.FactorSet3AddValue1], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[2].Value2 = Convert.ToInt32(arrInfo[(int)Column.FactorSet3AddValue2]);
			SkillFactorExtraSets[2].Duration = Convert.ToSingle(arrInfo[(int)Column.FactorSet3Duration], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[2].TargetType = (Constants.TargetType)Convert.ToInt32(arrInfo[(int)Column.FactorSet3TargetType]);
			SkillFactorExtraSets[2].SkillFactorExecutionType = (Constants.SkillFactorExecutionType)Convert.ToInt32(arrInfo[(int)Column.FactorSet3SkillOptionExecutionType]);
			SkillFactorExtraSets[2].DelayTime = Convert.ToSingle(arrInfo[(int)Column.FactorSet3DelayTime], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[3].ID = Convert.ToInt32(arrInfo[(int)Column.FactorSet4ID]);
			SkillFactorExtraSets[3].AddType = (Constants.SkillFactorAddType)Convert.ToInt32(arrInfo[(int)Column.FactorSet4AddType]);
			SkillFactorExtraSets[3].Value1 = Convert.ToSingle(arrInfo[(int)Column.FactorSet4AddValue1], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[3].Value2 = Convert.ToInt32(arrInfo[(int)Column.FactorSet4AddValue2]);
			SkillFactorExtraSets[3].Duration = Convert.ToSingle(arrInfo[(int)Column.FactorSet4Duration], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[3].TargetType = (Constants.TargetType)Convert.ToInt32(arrInfo[(int)Column.FactorSet4TargetType]);
			SkillFactorExtraSets[3].SkillFactorExecutionType = (Constants.SkillFactorExecutionType)Convert.ToInt32(arrInfo[(int)Column.FactorSet4SkillOptionExecutionType]);
			SkillFactorExtraSets[3].DelayTime = Convert.ToSingle(arrInfo[(int)Column.FactorSet4DelayTime], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[4].ID = Convert.ToInt32(arrInfo[(int)Column.FactorSet5ID]);
			SkillFactorExtraSets[4].AddType = (Constants.SkillFactorAddType)Convert.ToInt32(arrInfo[(int)Column.FactorSet5AddType]);
			SkillFactorExtraSets[4].Value1 = Convert.ToSingle(arrInfo[(int)Column.FactorSet5AddValue1], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[4].Value2 = Convert.ToInt32(arrInfo[(int)Column.FactorSet5AddValue2]);
			SkillFactorExtraSets[4].Duration = Convert.ToSingle(arrInfo[(int)Column.FactorSet5Duration], CultureInfo.InvariantCulture);
			SkillFactorExtraSets[4].TargetType = (Constants.TargetType)Convert.ToInt32(arrInfo[(int)Column.FactorSet5TargetType]);
			SkillFactorExtraSets[4].SkillFactorExecutionType = (Constants.SkillFactorExecutionType)Convert.ToInt32(arrInfo[(int)Column.FactorSet5SkillOptionExecutionType]);
			SkillFactorExtraSets[4].DelayTime = Convert.ToSingle(arrInfo[(int)Column.FactorSet5DelayTime], CultureInfo.InvariantCulture);
		} catch (Exception) {
			// Do nothing
		}

		// Below, the flags only ever change from false to true, so each one ends up as an OR over
		// every factor scanned.
		HasPenetration = false;
		HasHeal = false;
		HasBarrier = false;
		HasTransfom = false;
		HasCC = false;

		// Visits the five slots in order. A LinkOption or SynchronousOption slot whose execution
		// type is not Absolute is skipped entirely by continue, so it is neither attached nor
		// scanned for flags.
		for (int k = 0; k < 5; k++)
		{
			SkillInfo.SkillFactorSetExtraInfo skillFactorSetExtraInfo = SkillFactorExtraSets[k];
			if (skillFactorSetExtraInfo.AddType == Constants.SkillFactorAddType.LinkOption)
			{
				if (skillFactorSetExtraInfo.SkillFactorExecutionType != Constants.SkillFactorExecutionType.Absolute)
				{
					continue;
				}

				// Value2 counts from 1, so Value2 = 2 appends this slot to index 1, and a slot can
				// name itself. A Value2 outside 1 to 5 throws IndexOutOfRangeException out of the
				// constructor, because this loop is not inside the try.
				SkillFactorExtraSets[skillFactorSetExtraInfo.Value2 - 1].LinkSkillFactorSetExtraInfoList.Add(skillFactorSetExtraInfo);
			}
			else
            {
				if (skillFactorSetExtraInfo.AddType == Constants.SkillFactorAddType.SynchronousOption)
				{
					if (skillFactorSetExtraInfo.SkillFactorExecutionType != Constants.SkillFactorExecutionType.Absolute)
					{
						continue;
					}

					// Value1 is truncated toward zero before the 1-based lookup, so 3.0 and 3.7
					// both pick index 2.
					SkillFactorExtraSets[(int)skillFactorSetExtraInfo.Value1 - 1].SynchronousSkillFactorSetExtraInfoList.Add(skillFactorSetExtraInfo);
				}
            }

			// This check runs for every slot that reached this point, including attached
			// LinkOption and SynchronousOption slots.
			if (skillFactorSetExtraInfo.ID != 0)
			{
				SkillFactorSetInfo skillFactorSetInfo = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skillFactorSetExtraInfo.ID);
				// When the lookup returns null, this slot adds no flags.
				if (skillFactorSetInfo != null)
				{
					for (int l = 0; l < 5; l++)
					{
						SkillFactorSetInfo.SkillFactorInfo skillFactorInfo = skillFactorSetInfo.SkillFactorInfos[l];
						if (skillFactorInfo != null)
						{
							if (MonoSingleton<SkillManager>.Instance.IsPenetrationSkill(skillFactorInfo.Type))
							{
								HasPenetration = true;
							}

							// A heal factor counts only when the skill's own TargetType (not the
							// slot's) is Ally and the factor's Value1 is positive. A Value1 of 0,
							// or any other skill TargetType, leaves HasHeal unchanged.
							if (MonoSingleton<SkillManager>.Instance.IsHealSkill(skillFactorInfo.Type) && TargetType == Constants.TargetType.Ally && skillFactorInfo.Value1 > 0f)
							{
								HasHeal = true;
							}

							if (MonoSingleton<SkillManager>.Instance.IsBarrierSkill(skillFactorInfo.Type))
							{
								HasBarrier = true;
							}

							if (MonoSingleton<SkillManager>.Instance.IsTransformSkill(skillFactorInfo.Type))
							{
								HasTransfom = true;
								// Value1 is truncated to an integer. Slots and factors are scanned
								// in order, so the last transform factor found wins: a transform
								// factor of 101 in slot 1 and one of 205 in slot 3 leave
								// TransformerID at 205.
								TransformerID = (int)skillFactorInfo.Value1;
							}

							if (MonoSingleton<SkillManager>.Instance.IsCCSkill(skillFactorInfo.Type))
							{
								HasCC = true;
							}
						}
					}
				}
			}
		}
	}
}
