/*
 * Holds one row of an inventory table, parsed from a string array laid out by Column; the empty
 * constructor leaves every field at its default.
 */
using UnityEngine;

public class InventoryInfo
{
	public enum Column : int
	{
		ID = 0,
		Comment,
		InventoryType,
		InventoryCheck,
		ExtendAmount,
		PriceType,
		PriceValue,
		ColumnCount,
	}

	public uint ID;
	public Constants.InventoryType InventoryType;
	public uint InventoryCheck;
	public uint ExtendAmount;
	public Constants.CurrecyType PriceType;
	public uint PriceValue;

	public InventoryInfo()
	{
	}

	public InventoryInfo(string[] arrInfo)
	{
		// Literal indices match Column and skip 1, the Comment cell; a negative or non-numeric
		// cell throws.
		ID = System.Convert.ToUInt32(arrInfo[0]);
		InventoryType = (Constants.InventoryType)System.Convert.ToUInt32(arrInfo[2]);
		InventoryCheck = System.Convert.ToUInt32(arrInfo[3]);
		ExtendAmount = System.Convert.ToUInt32(arrInfo[4]);
		PriceType = (Constants.CurrecyType)System.Convert.ToUInt32(arrInfo[5]);
		PriceValue = System.Convert.ToUInt32(arrInfo[6]);
	}
}
