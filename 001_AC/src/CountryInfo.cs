/*
 * Builds one country record from a table row of strings, where each item sits at the index of its
 * Column value. Comment is never read, and Count equals the number of data columns.
 */
using System;

public class CountryInfo
{
    #region Enumerators
    public enum Column
    {
        ID,
        Code,
        ThumbnailIcon,
        Comment,
        Count,
    }
    #endregion

    #region Constructors
    public CountryInfo(string[] arrInfo)
    {
        // Convert.ToInt32 throws on non-numeric text and returns 0 for null; a row with fewer than
        // three items throws.
        ID = Convert.ToInt32(arrInfo[(int) Column.ID]);
        Code = arrInfo[(int) Column.Code];
        ThumbnailIcon = arrInfo[(int) Column.ThumbnailIcon];
    }
    #endregion

    #region Public Variables
    public int ID;
    public string Code;
    public string ThumbnailIcon;
    #endregion
}
