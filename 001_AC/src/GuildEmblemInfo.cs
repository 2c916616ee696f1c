/*
 * Builds one guild emblem entry from a row of table fields, taking the numeric ID and the atlas
 * and sprite names.
 */
using System;
using WelviVik;

public class GuildEmblemInfo
{
    #region Enum
    public enum Column
    {
        ID = 0,
        Comment,
        AtlasName,
        SpriteName,
        Count
    };
    #endregion

    #region Member Variable
    public uint ID;
    public string AtlasName;
    public string SpriteName;
    #endregion

    #region Function
    public GuildEmblemInfo(string[] arrInfo)
    {
        // Convert.ToUInt32 throws on text that is not numeric or is negative. The Comment column
        // is skipped.
        ID = Convert.ToUInt32(arrInfo[(int)Column.ID]);

        AtlasName = arrInfo[(int)Column.AtlasName];
        SpriteName = arrInfo[(int)Column.SpriteName];
    }
    #endregion
}
