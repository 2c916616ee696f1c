/*
 * Reads the account level table once at construction into a map keyed by level, plus a list in
 * file order of only the rows with a nonzero reward code. Unlock checks compare the account level
 * with the numeric value of an AccountReward member.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AccountRewardManager
{
    public AccountRewardManager()
    {
        LoadTable("AccountLevel.bytes");
    }

    private Dictionary<int, AccountLevelRewardInfo> m_mapLevelReward = new Dictionary<int,AccountLevelRewardInfo>();
    private List<AccountLevelRewardInfo> m_listLevelReward = new List<AccountLevelRewardInfo>();

    public List<AccountLevelRewardInfo> SortedRewardList
    {
        get { return m_listLevelReward; }
    }

    public bool IsShowLevelUp
    {
        get;
        set;
    }

    /// <summary>
    /// Rows with the wrong field count are skipped. A duplicate level makes Dictionary.Add throw,
    /// which is swallowed, so the first row for a level wins and the duplicate never reaches the
    /// list either.
    /// </summary>
    void LoadTable(string strPath)
    {
        List<string[]> listData = SQLiteManager.Instance.ReadSQLiteFile(strPath, false);
        int nCount = listData.Count;
        for (int i = 0; i < nCount; ++i)
        {
            string[] arrString = listData[i];
            if (arrString.Length != (int)AccountLevelRewardInfo.Column.ColumnCount)
                continue;

            AccountLevelRewardInfo tInfo = new AccountLevelRewardInfo(arrString);

            try
            {
                m_mapLevelReward.Add(tInfo.Level, tInfo);

                if (tInfo.AccountLevelReward != 0)
                    m_listLevelReward.Add(tInfo);
            }
            catch (System.Exception)
            {
            }
        }
    }

    public AccountLevelRewardInfo GetRewardInfo(int level)
    {
        AccountLevelRewardInfo result = null;
        // Result stays null when the level has no row.
        if (!m_mapLevelReward.TryGetValue(level, out result))
        {
        }

        return result;
    }

    /// <summary>
    /// True once the account level reaches the member's value; for example, a member with value 10
    /// unlocks at level 10 and stays locked at 9.
    /// </summary>
    public bool IsPossible(Constants.AccountReward type)
    {
        if (MonoSingleton<AccountManager>.Instance.AccountLevel < (int)type)
            return false;

        return true;
    }

    public int GetUnlockLevel(Constants.AccountReward type)
    {
        return (int)type;
    }

    /// <summary>
    /// Codes 1 through 17 each map to one UI string; any other code, including 0, returns
    /// StringTableId.Default.
    /// </summary>
    public StringTableId GetStringAccountReward(int accountCode)
    {
        switch (accountCode)
        {
            case 1: return StringTableId.UI_AccountReward_Auto;
            case 2: return StringTableId.UI_AccountReward_2TeamSlot;
            case 3: return StringTableId.UI_AccountReward_HeroTower;
            case 4: return StringTableId.UI_AccountReward_Arena;
            case 5: return StringTableId.UI_AccountReward_WorldBoss;
            case 6: return StringTableId.UI_AccountReward_Abyss;
            case 7: return StringTableId.UI_AccountReward_3TeamSlot;
            case 8: return StringTableId.UI_AccountReward_Repeat;
            case 9: return StringTableId.UI_AccountReward_AddHolyStamina5;
            case 10: return StringTableId.UI_AccountReward_AddHolyStamina10;
            case 11: return StringTableId.UI_AccountReward_AddHolyStamina15;
            case 12: return StringTableId.UI_AccountReward_AddHolyStamina20;
            case 13: return StringTableId.UI_AccountReward_AddHolyStamina25;
            case 14: return StringTableId.UI_AccountReward_AddHolyStamina30;
            case 15: return StringTableId.UI_AccountReward_AddHolyStamina35;
            case 16: return StringTableId.UI_AccountReward_AddHolyStamina40;
            case 17: return StringTableId.UI_AccountReward_WeekStage;
        }

        return StringTableId.Default;
    }
}
