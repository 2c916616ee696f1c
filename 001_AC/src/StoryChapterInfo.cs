using UnityEngine;

/// <summary>
/// One row of the story chapter table, indexed by Column. It needs at least 10 fields.
/// </summary>
public class StoryChapterInfo
{
    public int ID;
    public int Chapter;
    public int Name;
    public string Atlas;
    public string Image;
    public int MinLevel;
    public int MaxLevel;
    public bool IsOpen;
    public int OpenConditionStage;

    public StoryChapterInfo(string[] arrInfo)
    {
        ID = System.Convert.ToInt32(arrInfo[0]);
        // Column 1 is the Comment column and is not read.
        Chapter = System.Convert.ToInt32(arrInfo[2]);
        Name = System.Convert.ToInt32(arrInfo[3]);
        Atlas = arrInfo[4];
        Image = arrInfo[5];
        MinLevel = System.Convert.ToInt32(arrInfo[6]);
        MaxLevel = System.Convert.ToInt32(arrInfo[7]);
        // A value of 0 in the open-condition column means the chapter is open. Any other number
        // leaves it closed.
        IsOpen = (System.Convert.ToInt32(arrInfo[8]) == 0) ? true : false;
        OpenConditionStage = System.Convert.ToInt32(arrInfo[9]);
    }

    public enum Column
    {
        ID = 0,
        Comment,
        Chapter,
        Name,
        Atlas,
        Image,
        GLevelMin,
        GLevelMax,
        Opencondition,
        OpenStage,

        ColumnCount
    }
}
