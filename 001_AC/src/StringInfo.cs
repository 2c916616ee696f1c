using System;

/// <summary>
/// One row of the string table: the string ID, then one text per language in Constants.Language order.
/// </summary>
public class StringInfo
{
    #region Enumerators
    public enum Index
    {
        ID,
        Korean,
        English,
        Japanese,
        Chinese_TC,
        Chinese_SC,
        Count,
    }
    #endregion

    #region Constructors
    public StringInfo(string[] arrInfo)
    {
        ID = Convert.ToInt32(arrInfo[(int) Index.ID]);
        Strings = new string[(int) Constants.Language.Count];
        Array.Copy(arrInfo, (int) Index.Korean, Strings, 0, Strings.Length);
    }
    #endregion

    #region Public Variables
    public int ID;
    public string[] Strings;
    #endregion
}
