/*
 * Parses one passive-grade table row. SoulStoneManager files each row under its SoulStoneGrade and
 * looks rows up by PassiveID and attribute.
 */
using System;

public class SoulStonePassiveInfo
{
    /// <summary>
    /// Values are column indexes. ColumnCount is 6, and the Comment column is never read.
    /// </summary>
    public enum Column
    {
        SoulStoneGrade,
        PassiveGrade,
        PassiveID,
        Name,
        Comment,
        AttributeType,
        ColumnCount,
    }

    /// <summary>
    /// Used directly as an index into the manager's five grade lists.
    /// </summary>
    public int SoulStoneGrade;
    public int PassiveGrade;
    public int PassiveID;
    public int Name;
    public Constants.AttributeType AttributeType;

    public SoulStonePassiveInfo()
    {

    }

    public SoulStonePassiveInfo(string[] arrInfo)
    {
        SoulStoneGrade = Convert.ToInt32(arrInfo[(int)SoulStonePassiveInfo.Column.SoulStoneGrade]);
        PassiveGrade = Convert.ToInt32(arrInfo[(int)SoulStonePassiveInfo.Column.PassiveGrade]);
        PassiveID = Convert.ToInt32(arrInfo[(int)SoulStonePassiveInfo.Column.PassiveID]);
        Name = Convert.ToInt32(arrInfo[(int)SoulStonePassiveInfo.Column.Name]);
        AttributeType = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)SoulStonePassiveInfo.Column.AttributeType]);
    }
}
