/*
 * Turns one row of an item table, given as a string array ordered by Column, into typed fields.
 * Numeric cells are parsed and cast straight to enum types, flag cells become true for any nonzero
 * value, and the three asset name cells are kept as raw strings. When the row names a skill, the
 * constructor also fetches that skill through the SkillManager singleton, so that manager must be
 * usable before items are built.
 */
using UnityEngine;
using System.Collections;

public class ItemInfo
{
	/// <summary>
	/// Cell positions within a row; ColumnCount follows the last entry, so it equals the column
	/// total of 32.
	/// </summary>
	public enum Column : int
	{
		ID = 0, 
		Name,
		Comment, 
		Description,
		Type,
		TypeValue,
		Grade,
		ItemLevel,
		EquipPosition,
		AttackTypeEquippable,
		DefenseTypeEquippable,
		HybridTypeEquippable,
		InventoryType,
		Stack,
		UseType,
		UsePeriod,
		Amount,
		AtlasThumbnail,
		ThumbnailIcon,
		Prefab,
		Saleable,
		SalePrice,
		Option01,
		Value01,
		Option02,
		Value02,
        SkillID,
        SkillAddType,
        SkillAddTypeValue1,
        SkillAddTypeValue2,
        Gacha,
		HousingSet,
		ColumnCount, 
	}

	public uint ID;
	public int Name;
	public int Description;
	public ItemManager.Type Type;
	public int TypeValue;
	public ItemManager.Grade Grade;
	public int ItemLevel;
	public ItemManager.EquipPosition EquipPosition;
	public bool AttackTypeEquippable;
	public bool DefenseTypeEquippable;
	public bool HybridTypeEquippable;
	public ItemManager.InventoryType InventoryType;
	public bool Stack;
	public ItemManager.UseType UseType;
	public int UsePeriod;
	public uint Amount;
	public string AtlasThumbnail;
	public string ThumbnailIcon;
	public string Prefab;
	public bool Saleable;
	public int SalePrice;
	public ItemManager.Option Option01;
	public int Value01;
	public ItemManager.Option Option02;
	public int Value02;
    public int SkillID;
    public Constants.SkillFactorAddType SkillAddType;
    public int SkillAddValue1;
    public int SkillAddValue2;
	public bool Gacha;
	public int HousingSet;

    /// <summary>
    /// Filled by the constructor only when SkillID is nonzero, otherwise left null.
    /// </summary>
    public SkillInfo m_SkillInfo;

	public ItemInfo()
	{
	}

	/// <summary>
	/// The row needs at least ColumnCount cells, since HousingSet at index 31 is the last one read;
	/// a short row or a non-numeric cell throws before the skill lookup is reached.
	/// </summary>
	public ItemInfo(string[] arrInfo)
	{
		ID = System.Convert.ToUInt32(arrInfo[(int)Column.ID]);
		Name = System.Convert.ToInt32(arrInfo[(int)Column.Name]);
		Description = System.Convert.ToInt32(arrInfo[(int)Column.Description]);	// comment skip
		// Enum casts do not check range, so a number with no named member is stored as is.
		Type = (ItemManager.Type)System.Convert.ToInt32(arrInfo[(int)Column.Type]);
		TypeValue = System.Convert.ToInt32(arrInfo[(int)Column.TypeValue]);
		Grade = (ItemManager.Grade)System.Convert.ToInt32(arrInfo[(int)Column.Grade]);
		ItemLevel = System.Convert.ToInt32(arrInfo[(int)Column.ItemLevel]);
		EquipPosition = (ItemManager.EquipPosition)System.Convert.ToInt32(arrInfo[(int)Column.EquipPosition]);
		// Any nonzero value, for example 2 or -1, reads as true and only 0 gives false; Stack,
		// Saleable and Gacha follow the same rule.
		AttackTypeEquippable = System.Convert.ToInt32(arrInfo[(int)Column.AttackTypeEquippable]) == 0 ? false : true;
		DefenseTypeEquippable = System.Convert.ToInt32(arrInfo[(int)Column.DefenseTypeEquippable]) == 0 ? false : true;
		HybridTypeEquippable = System.Convert.ToInt32(arrInfo[(int)Column.HybridTypeEquippable]) == 0 ? false : true;
		InventoryType = (ItemManager.InventoryType)System.Convert.ToInt32(arrInfo[(int)Column.InventoryType]);
		Stack = System.Convert.ToInt32(arrInfo[(int)Column.Stack]) == 0 ? false : true;
		UseType = (ItemManager.UseType)System.Convert.ToInt32(arrInfo[(int)Column.UseType]);
		UsePeriod = System.Convert.ToInt32(arrInfo[(int)Column.UsePeriod]);
		// Parsed as unsigned, so a negative Amount throws OverflowException where the signed
		// fields would accept it.
		Amount = System.Convert.ToUInt32(arrInfo[(int)Column.Amount]);
		AtlasThumbnail = arrInfo[(int)Column.AtlasThumbnail];
		ThumbnailIcon = arrInfo[(int)Column.ThumbnailIcon];
		Prefab = arrInfo[(int)Column.Prefab];
		Saleable = System.Convert.ToInt32(arrInfo[(int)Column.Saleable]) == 0 ? false : true;
		SalePrice = System.Convert.ToInt32(arrInfo[(int)Column.SalePrice]);
		Option01 = (ItemManager.Option)System.Convert.ToInt32(arrInfo[(int)Column.Option01]);
		Value01 = System.Convert.ToInt32(arrInfo[(int)Column.Value01]);
		Option02 = (ItemManager.Option)System.Convert.ToInt32(arrInfo[(int)Column.Option02]);
		Value02 = System.Convert.ToInt32(arrInfo[(int)Column.Value02]);
		SkillID = System.Convert.ToInt32(arrInfo[(int)Column.SkillID]);
		SkillAddType = (Constants.SkillFactorAddType)System.Convert.ToInt32(arrInfo[(int)Column.SkillAddType]);
		// The cells named SkillAddTypeValue1 and SkillAddTypeValue2 fill the fields SkillAddValue1
		// and SkillAddValue2.
		SkillAddValue1 = System.Convert.ToInt32(arrInfo[(int)Column.SkillAddTypeValue1]);
		SkillAddValue2 = System.Convert.ToInt32(arrInfo[(int)Column.SkillAddTypeValue2]);
		Gacha = System.Convert.ToInt32(arrInfo[(int)Column.Gacha]) == 0 ? false : true;
		HousingSet = System.Convert.ToInt32(arrInfo[(int)Column.HousingSet]);
		
		// Zero means no skill; any other ID, negative included, triggers a lookup.
		if (SkillID != 0)
		{
			m_SkillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(SkillID, true);
		}
	}
}
