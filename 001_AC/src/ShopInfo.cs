/*
 * Holds one shop entry parsed from a row of text columns. The Column enum gives each field's
 * position in the row. The string-array constructor reads the used columns with Convert.ToInt32,
 * casts them to ShopManager enums and turns 0/non-zero into bools. The parameterless constructor
 * leaves every field at its default.
 */
using UnityEngine;

public class ShopInfo
{
    public int ID;
    /// <summary>
    /// Positions follow member order: ID 0, ItemID 5, ProductID 6, Active 21, Group 22, ColumnCount
    /// 23. Inserting a member shifts every later index.
    /// </summary>
    public enum Column
    {
        ID = 0,
        Comment,
        CategoryIndex,
        SlotIndex,
        Type,
        ItemID,

        ProductID,
        PurchaseType,
        PriceValue1,

        GiftFunction,

        StartDate,
        EndDate,

        Discount,
        DiscountPercent,
        DiscountValue,

        BuyCount,
        BonusCount,
        MonthBonus,

        FreeGachaCoolTime,
        FreeGachaCount,
        FreeGachaInterval,

        Active,

        Group,

        ColumnCount,
    }

    public ShopManager.Mode CategoryIndex;
    public int SlotIndex;
    public ShopManager.GachaGrade itemType;
    public int ItemID;

    public string ProductID;
    public int BonusType;
    public int BonusItem;
    public int BonusDay;

    public int BonusItemCount;

    public ShopManager.PurchaseType PurchaseType;
    public float PriceValue1;
    public float PriceValue2;
    public float PriceValue3;

    public bool GiftFunction;

    public bool Discount;
    public int DiscountPercent;
    public int DiscountValue;

    public int BuyCount;
    public int BonusCount;
    public int MonthBonus;

    public int FreeGachaCoolTime;
    public int FreeGachaCount;
    public int FreeGachaInterval;

    public bool Active;

    public ShopManager.Group Group;

    public ShopInfo() { }
    /// <summary>
    /// The row needs at least 23 entries, since index 22 (Group) is read. A non-numeric entry makes
    /// Convert.ToInt32 throw FormatException. The Comment, StartDate and EndDate columns are
    /// skipped, and the bonus fields and PriceValue2/3 are not filled.
    /// </summary>
    public ShopInfo(string[] arrInfo)
    {
        ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
        CategoryIndex = (ShopManager.Mode)System.Convert.ToInt32(arrInfo[(int)Column.CategoryIndex]);
        SlotIndex = System.Convert.ToInt32(arrInfo[(int)Column.SlotIndex]);
        itemType = (ShopManager.GachaGrade)System.Convert.ToInt32(arrInfo[(int)Column.Type]);
        ItemID = System.Convert.ToInt32(arrInfo[(int)Column.ItemID]);
        ProductID = arrInfo[(int)Column.ProductID];
        PurchaseType = (ShopManager.PurchaseType)System.Convert.ToInt32(arrInfo[(int)Column.PurchaseType]);
        // Read as an integer and then widened to float, so the column must hold a whole number
        // such as 1200.
        PriceValue1 = System.Convert.ToInt32(arrInfo[(int)Column.PriceValue1]);
        // 0 is false; any other integer, such as 2 or -1, is true.
        GiftFunction = System.Convert.ToInt32(arrInfo[(int)Column.GiftFunction]) == 0 ? false : true;
        Discount = System.Convert.ToInt32(arrInfo[(int)Column.Discount]) == 0 ? false : true;
        DiscountPercent = System.Convert.ToInt32(arrInfo[(int)Column.DiscountPercent]);
        DiscountValue = System.Convert.ToInt32(arrInfo[(int)Column.DiscountValue]);
        BuyCount = System.Convert.ToInt32(arrInfo[(int)Column.BuyCount]);
        BonusCount = System.Convert.ToInt32(arrInfo[(int)Column.BonusCount]);
        MonthBonus = System.Convert.ToInt32(arrInfo[(int)Column.MonthBonus]);
        FreeGachaCoolTime = System.Convert.ToInt32(arrInfo[(int)Column.FreeGachaCoolTime]);
        FreeGachaCount = System.Convert.ToInt32(arrInfo[(int)Column.FreeGachaCount]);
        FreeGachaInterval = System.Convert.ToInt32(arrInfo[(int)Column.FreeGachaInterval]);
        Active = System.Convert.ToInt32(arrInfo[(int)Column.Active]) == 0 ? false : true;
        Group = (ShopManager.Group)System.Convert.ToInt32(arrInfo[(int)Column.Group]);
    }
}
