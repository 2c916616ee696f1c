/*
 * Turns one split row of three cells (ID, grade, item ID) into a record, converting each cell with
 * Convert.ToInt32.
 */
using System;

public class RewardItemInfo {
    public enum Column : int
    {
        ID = 0,
        Grade,
        ItemID,
        ColumnCount,
    }

	public int ID;
	public int Grade;
	public int ItemID;

	public RewardItemInfo(string[] arrInfo) {
		this.ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		this.Grade = System.Convert.ToInt32(arrInfo[(int)Column.Grade]);
		this.ItemID = System.Convert.ToInt32(arrInfo[(int)Column.ItemID]);
	}
};
