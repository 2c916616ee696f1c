using UnityEngine;

/// <summary>
/// One row of the story entry cost table, giving the cost tied to an entry count.
/// </summary>
public class StoryEnterCostInfo
{
    public int EnterCount;
    public int Cost;

    public StoryEnterCostInfo(string[] arrInfo)
    {
        EnterCount = System.Convert.ToInt32(arrInfo[0]);
        Cost = System.Convert.ToInt32(arrInfo[1]);
    }

    public enum Column
    {
        EnterCount = 0,
        Cost,

        ColumnCount
    }
}
