/*
 * Holds one reward row, parsed from an array of strings indexed by the Column enum.
 */
using System;

public class FacebookRewardInfo
{
    #region Member Variables
    public uint InviteNum;
    public uint RewardType;
    public uint RewardValue;

    public enum Column
    {
        Num,
        Type,
        Value,
        /// <summary>
        /// Count equals the number of columns in a row.
        /// </summary>
        Count
    }
    #endregion
    #region Init
    public FacebookRewardInfo(string[] arrInfo)
    {
        // Convert.ToUInt32 throws on text that is not a number or that is outside the uint range.
        this.InviteNum = Convert.ToUInt32(arrInfo[(int)Column.Num]);
        this.RewardType = Convert.ToUInt32(arrInfo[(int)Column.Type]);
        this.RewardValue = Convert.ToUInt32(arrInfo[(int)Column.Value]);
    }
    #endregion
}
