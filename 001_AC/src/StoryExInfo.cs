/*
 * Parses one row into a character ID, a name value and five page values.
 */
using UnityEngine;
using System.Collections.Generic;

public class StoryExInfo
{
    public int CharacterID;
    public int Name;
    public List<int> Page = new List<int>();

    public StoryExInfo(string[] arrInfo)
    {
        CharacterID = System.Convert.ToInt32(arrInfo[(int)Column.CharacterID]);
        Name = System.Convert.ToInt32(arrInfo[(int)Column.Name]);
        // Page ends up with five entries in column order, so Page[0] comes from cell 3 and Page[4]
        // from cell 7. The unread Comment cell sits at index 1.
        Page.Add(System.Convert.ToInt32(arrInfo[(int)Column.Page1]));
        Page.Add(System.Convert.ToInt32(arrInfo[(int)Column.Page2]));
        Page.Add(System.Convert.ToInt32(arrInfo[(int)Column.Page3]));
        Page.Add(System.Convert.ToInt32(arrInfo[(int)Column.Page4]));
        Page.Add(System.Convert.ToInt32(arrInfo[(int)Column.Page5]));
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
