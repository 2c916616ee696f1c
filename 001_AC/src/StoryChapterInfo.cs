/*
 * Parses one story chapter row of string cells into a chapter ID and number, a name value, atlas
 * and image strings, a level range and an open state.
 */
using UnityEngine;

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
        ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
        Chapter = System.Convert.ToInt32(arrInfo[(int)Column.Chapter]);
        Name = System.Convert.ToInt32(arrInfo[(int)Column.Name]);
        Atlas = arrInfo[(int)Column.Atlas];
        Image = arrInfo[(int)Column.Image];
        MinLevel = System.Convert.ToInt32(arrInfo[(int)Column.GLevelMin]);
        MaxLevel = System.Convert.ToInt32(arrInfo[(int)Column.GLevelMax]);
        // IsOpen is true only when the Opencondition cell is 0; any other number leaves it false.
        // OpenConditionStage is read either way.
        IsOpen = (System.Convert.ToInt32(arrInfo[(int)Column.Opencondition]) == 0) ? true : false;
        OpenConditionStage = System.Convert.ToInt32(arrInfo[(int)Column.OpenStage]);
    }

    public enum Column
    {
        ID = 0,
        /// <summary>
        /// The Comment cell at index 1 is never read, but it still shifts every later index by one.
        /// </summary>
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
