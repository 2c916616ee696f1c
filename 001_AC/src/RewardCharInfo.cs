/*
 * Turns one split row of three cells (ID, grade, character ID) into a record, converting each cell
 * with Convert.ToInt32.
 */
using System;

public class RewardCharInfo {
    public enum Column : int
    {
        ID = 0,
        Grade,
        CharaterID,
        ColumnCount
    }

	public int ID;
	public int Grade;
	public int CharacterID;

	public RewardCharInfo(string[] arrInfo) {
		this.ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		this.Grade = System.Convert.ToInt32(arrInfo[(int)Column.Grade]);
		this.CharacterID = System.Convert.ToInt32(arrInfo[(int)Column.CharaterID]);
	}
};
