/*
 * Loads the VIP table once at construction and answers which grade a VIP point total reaches and
 * what bonus that grade grants. Rows are kept in file order in a list, which the grade searches
 * walk, and in a dictionary keyed by Grade for direct lookup. The no-argument methods read the
 * current total from AccountManager each time they are called.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class VipManager
{
    #region Load
    private string LogTag = "VipManager : {0}";

    private Dictionary<int, VipInfo> m_mapVipInfo = new Dictionary<int, VipInfo>();
    private List<VipInfo> m_listVipInfo = new List<VipInfo>();

    /// <summary>
    /// Returns the live list; nothing here sorts it, so the grade search finds the highest reached
    /// grade only when rows come in ascending Price order.
    /// </summary>
    public List<VipInfo> SortedVipList
    {
        get
        {
            return m_listVipInfo;
        }
    }

    public VipManager()
    {
        LoadTable("Vip_Global.bytes");
    }

    private void LoadTable(string strPath)
    {
        // Each entry holds one row's cells; rows whose cell count differs from ColumnCount are
        // skipped.
        var readLines = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);

        var count = readLines.Count;
        for (int i = 0; i < count; ++i)
        {
            var item = readLines[i];
            if (item.Length != (int)VipInfo.Column.ColumnCount)
            {
                continue;
            }

            // Built outside the try, so a bad cell ends the load with an exception; a duplicate
            // Grade makes the dictionary Add throw after the list Add, leaving that row in the
            // list only.
            var value = new VipInfo(item);
            try
            {
                m_listVipInfo.Add(value);
                m_mapVipInfo.Add(value.Grade, value);
            }
            catch (Exception)
            {
            }
        }
    }

    #endregion

    /// <summary>
    /// 현재 혼석량으로 등업 가능 여부를 확인한다.
    /// </summary>
    /// <param name="currentVip">현재 혼석량</param>
    /// <param name="gainVip">높일 혼석량</param>
    public bool IsLevelUp(int currentVip, int gainVip)
    {
        // Skips rows already reached, then returns true for the first unreached Price within
        // currentVip + gainVip; e.g. prices 100 and 300, current 150, gain 200: 100 is skipped and
        // 350 >= 300 gives true.
        for (int i = 0; i < SortedVipList.Count; ++i)
        {
            if (currentVip >= SortedVipList[i].Price)
            {
                continue;
            }
            if (currentVip + gainVip >= SortedVipList[i].Price)
            {
                return true;
            }
        }
        return false;
    }

    public int GetVipInfoValue(Constants.VipOption option)
    {
        var grade = GetVipGrade();
        // A grade of 0 returns 0 for every option without a table lookup.
        if (grade == 0)
        {
            return 0;
        }

        var info = GetVipInfo((int)grade);

        switch (option)
        {
            case Constants.VipOption.MaxStamina: return info.MaxStamina;
            case Constants.VipOption.MaxTickets: return info.MaxTickets;
            case Constants.VipOption.Sale_StageShopPrice: return info.Sale_StageShopPrice;
            case Constants.VipOption.Get_SoulStone_BonusRate: return info.Get_SoulStone_BonusRate;
            case Constants.VipOption.Get_CharacterReinforce_BonusRate: return info.Get_CharacterReinforce_BonusRate;
            case Constants.VipOption.Open_GameSpeedOption: return info.Open_GameSpeedOption;
            case Constants.VipOption.Get_Adventure_BonusGold: return info.Get_Adventure_BonusGold;
            case Constants.VipOption.Get_HeroTower_BonusGold: return info.Get_HeroTower_BonusGold;
            case Constants.VipOption.Enter_TreasureRoom_BonusRate: return info.Enter_TreasureRoom_BonusRate;
            case Constants.VipOption.Get_Abyss_Complete_TimeBonus: return info.Get_Abyss_Complete_TimeBonus;
            case Constants.VipOption.Expand_CharacterInventory: return info.Expand_CharacterInventory;
            case Constants.VipOption.Expand_ItemInventory: return info.Expand_ItemInventory;
            case Constants.VipOption.Get_Guild_Exp_Bonus: return info.Get_Guild_Exp_Bonus;
            case Constants.VipOption.Get_Helper_TimeBonus: return info.Get_Helper_TimeBonus;
            case Constants.VipOption.Get_Abyss_ChallengeBonusCount: return info.Get_Abyss_ChallengeBonusCount;
        }

        // Any option without a case above also returns 0.
        return 0;
    }

    public bool IsPossible(Constants.VipOption option)
    {
        // An option whose value is 0 at the current grade counts as unavailable.
        return GetVipInfoValue(option) != 0;
    }
    
    public uint GetVipGrade()
    {
        uint vipGrade = (uint)MonoSingleton<AccountManager>.Instance.Vip;
        return GetVipGrade(vipGrade);
    }
    
    /// <summary>
    /// Walks the whole list and keeps the Grade of the last row whose Price the value reaches; e.g.
    /// prices 0, 100, 300 and value 150 give the grade of the 100 row, and no row reached gives 0.
    /// </summary>
    public uint GetVipGrade(uint value)
    {
        uint vipGrade = 0;
        for (int i = 0; i < m_listVipInfo.Count; ++i)
        {
            if (value >= m_listVipInfo[i].Price)
            {
                vipGrade = (uint)m_listVipInfo[i].Grade;
            }
        }
        return vipGrade;
    }
    
    public VipInfo GetVipInfo()
    {
        return GetVipInfo((int)GetVipGrade());
    }
    
    /// <summary>
    /// Returns null when no row has this grade, e.g. grade 0 from GetVipGrade when no row has grade
    /// 0.
    /// </summary>
    public VipInfo GetVipInfo(int grade)
    {
        VipInfo vipInfo;
        if (m_mapVipInfo.TryGetValue(grade, out vipInfo) == false)
        {
            return null;
        }
        return vipInfo;
    }
}
