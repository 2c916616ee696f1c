/*
 * Holds one row of the account level table, read by column position. Name takes the String column,
 * and the Name column is not read.
 */
using UnityEngine;
using System;

public class AccountLevelRewardInfo 
{
    public enum Column
    {
        Account_Level = 0,
        Account_Code,
        String,
        Name,
        ColumnCount,
    }

    public int Level;
    public int AccountLevelReward;
    public int Name;

    public AccountLevelRewardInfo()
    {
    }

    public AccountLevelRewardInfo(string[] arrInfo)
    {
        Level = System.Convert.ToInt32(arrInfo[(int)Column.Account_Level]);
        AccountLevelReward = System.Convert.ToInt32(arrInfo[(int)Column.Account_Code]);
        Name = System.Convert.ToInt32(arrInfo[(int)Column.String]);
    }
}
