/*
 * Turns one row of string cells into a record, reading each cell at the index its Column enum
 * member gives and converting ID and StringID to int.
 */
using System;

public class AnniversaryAchievementInfo
{
	public int ID;
	
        public int StringID;
        public string Name;
        public string Atlas;
        public string Icon;

    public AnniversaryAchievementInfo(string[] arrInfo)
	{
		// Non-numeric text in an ID cell throws a FormatException, and arrInfo needs at least five
		// cells or indexing fails.
		ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
        
        StringID = System.Convert.ToInt32(arrInfo[(int)Column.StringID]);
        Name = arrInfo[(int)Column.Name];
        Atlas = arrInfo[(int)Column.Atlas];
        Icon = arrInfo[(int)Column.Icon];
        
	}

	public enum Column : int
	{
		ID,
        StringID,
        Name,
        Atlas,
        Icon,
		Comment,
		Count,
	}	
}
