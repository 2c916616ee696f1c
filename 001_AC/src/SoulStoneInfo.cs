/*
 * Parses one soul stone table row into typed fields. SoulStoneManager keeps each record keyed by
 * ID and reads its status, grade and attribute.
 */
using UnityEngine;
using System;

public class SoulStoneInfo
{
    /// <summary>
    /// Member values are the column indexes read below. ColumnCount is 18, and SoulStoneManager
    /// skips rows of any other length. The Comment column is never read.
    /// </summary>
    public enum Column
    {
        ID,
        Comment,
        Name,
        Description,
        IconAtlas,
        IconImage,
        SoulStoneGrade,
        SoulStoneStatus,
        Skill1ID,
        Skill2ID,
        Skill2AddType,
        Skill2AddValue1,
        Skill2AddValue2,
        Def,
        AttributeType,
        SellPrice,
        ProductCost,
        UpgradeCost,
        ColumnCount,
    }

    public int ID;
    public int Name;
    public int Description;
    public string IconAtlas;
    public string IconImage;
    /// <summary>
    /// Grade and attribute index the manager's [attribute, grade] empty-stone tables, so they must
    /// stay below 5 and 6.
    /// </summary>
    public Constants.SoulStoneType SoulStoneGrade;
    public Constants.SoulStoneStatus SoulStoneStatus;
    //아이템 스킬 1종류
    public int Skill1ID;
    //아이템 스킬 2종류
    public int Skill2ID;
    public Constants.SkillFactorAddType Skill2AddType;
    public int Skill2AddValue1;
    public int Skill2AddValue2;
    public int Defense;
    public Constants.AttributeType AttributeType;
    public int SellPrice;
    public int ProductCost;
    public int UpgradeCost;

    /// <summary>
    /// Leaves every field at its default; only the array constructor fills in data.
    /// </summary>
    public SoulStoneInfo()
    {

    }

    /// <summary>
    /// Each integer column goes through Convert.ToInt32, which throws on text that is not a number.
    /// Enum fields are plain casts, so an unlisted number is kept as it is.
    /// </summary>
    public SoulStoneInfo(string[] arrInfo)
    {
        ID = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.ID]);
        Name = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Name]);
        Description = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Description]);
        IconAtlas = arrInfo[(int)SoulStoneInfo.Column.IconAtlas];
        IconImage = arrInfo[(int)SoulStoneInfo.Column.IconImage];
        SoulStoneGrade = (Constants.SoulStoneType)System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.SoulStoneGrade]);
        SoulStoneStatus = (Constants.SoulStoneStatus)System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.SoulStoneStatus]);
        Skill1ID = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Skill1ID]);
        Skill2ID = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Skill2ID]);
        Skill2AddType = (Constants.SkillFactorAddType)System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Skill2AddType]);
        Skill2AddValue1 = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Skill2AddValue1]);
        Skill2AddValue2 = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Skill2AddValue2]);
        // The Def column fills the Defense field.
        Defense = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.Def]);
        AttributeType = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.AttributeType]);
        SellPrice = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.SellPrice]);
        ProductCost = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.ProductCost]);
        UpgradeCost = System.Convert.ToInt32(arrInfo[(int)SoulStoneInfo.Column.UpgradeCost]);

    }
}
