using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One row of the extra story table for a character.
/// </summary>
public class StoryExInfo
{
    public int CharacterID;
    public int Name;
    public List<int> Page = new List<int>();

    public StoryExInfo(string[] arrInfo)
    {
        CharacterID = System.Convert.ToInt32(arrInfo[0]);
        // Column 1 is the Comment column and is skipped.
        Name = System.Convert.ToInt32(arrInfo[2]);
        // Pages are added in column order, so Page[0] holds Page1 and Page[4] holds Page5. A row
        // shorter than 8 fields throws IndexOutOfRangeException.
        Page.Add(System.Convert.ToInt32(arrInfo[3]));
        Page.Add(System.Convert.ToInt32(arrInfo[4]));
        Page.Add(System.Convert.ToInt32(arrInfo[5]));
        Page.Add(System.Convert.ToInt32(arrInfo[6]));
        Page.Add(System.Convert.ToInt32(arrInfo[7]));
    }

    public enum Column
    {
        CharacterID = 0,
        Comment,
        Name,
        Page1,
        Page2,
        Page3,
        Page4,
        Page5,

        ColumnCount
    }
}
