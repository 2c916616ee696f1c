/*
 * Parses a two-cell row into an entry count from cell 0 and a cost from cell 1, both as integers.
 */
using UnityEngine;

public class StoryEnterCostInfo
{
    public int EnterCount;
    public int Cost;

    public StoryEnterCostInfo(string[] arrInfo)
    {
        EnterCount = System.Convert.ToInt32(arrInfo[(int)Column.EnterCount]);
        Cost = System.Convert.ToInt32(arrInfo[(int)Column.Cost]);
    }

    public enum Column
    {
        EnterCount = 0,
        Cost,

        ColumnCount
    }
}
