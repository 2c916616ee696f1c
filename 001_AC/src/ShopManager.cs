/*
 * Loads the shop table from the SQLite file CashShopTable.bytes into a map keyed by item ID, then
 * splits the items into per-category lists, each sorted with Sorter.SortShopItem. Init must run
 * before anything else, because it builds those lists and fills them from the map. The map also
 * answers lookups by ID. SortedShopGachaList and the two free-draw checks decide whether the free
 * or the paid version of each gacha appears, using draw dates from AccountManager and the server
 * time from TimeManager. The selected item, the selected friend, the current mode, the currency
 * type and the back-to-shop flag are state for other callers to read and write.
 */
using System;
using System.Collections.Generic;

public class ShopManager : MonoSingleton<ShopManager>
{
    private ShopManager.Mode m_Mode;
    private ShopManager.PurchaseType m_Type;
    private List<ShopInfo> m_lisGach;
    private List<ShopInfo> m_lisBuff;
    private List<ShopInfo> m_lisHous;
    private List<ShopInfo> m_lisKeys;
    private List<ShopInfo> m_lisGold;
    private List<ShopInfo> m_lisCrys;
    private List<ShopInfo> m_lisGift;
    private List<ShopInfo> m_lisSpirit;
    private List<string> m_lisCash;
    /// <summary>
    /// Built by LoadShopTable and keyed by ShopInfo.ID; it is the source for the category lists and
    /// for GetShopItemInfo.
    /// </summary>
    private Dictionary<int, ShopInfo> m_mapShopInfo;
    private ShopInfo m_SelectedInfo;
    private AC.S_FRIEND m_SelectedFriend;
    public const uint NormalGacha = 5u;
    public const uint PremiumGacha = 6u;
    private string LogTag = "ShopManager : {0}";

    public ShopManager.Mode ShopMode
    {
        get
        {
            return this.m_Mode;
        }
        set
        {
            this.m_Mode = value;
        }
    }

    public ShopManager.PurchaseType CurrencyType
    {
        get
        {
            return this.m_Type;
        }
        set
        {
            this.m_Type = value;
        }
    }

    public List<ShopInfo> SortedGachList
    {
        get
        {
            return this.m_lisGach;
        }
    }

    /// <summary>
    /// Returns a new list, so callers can change it without touching m_lisGach. For each of the
    /// normal and premium gacha groups, it keeps only the TYPE_FREE entries while a free draw is
    /// available, and otherwise keeps only the paid ones. For example, if the normal group holds
    /// one free entry and one crystal entry and IsHaveFreeNormalGacha is false, only the crystal
    /// entry stays. Entries in any other group are never removed.
    /// </summary>
    public List<ShopInfo> SortedShopGachaList
    {
        get
        {
            List<ShopInfo> list = new List<ShopInfo>();
            list.AddRange(this.m_lisGach);
            // Removal loops go over m_lisGach rather than the copy, so removing from the copy
            // cannot shift the indexes being read.
            if (this.IsHaveFreeNormalGacha())
            {
                for (int index = 0; index < this.m_lisGach.Count; ++index)
                {
                    if (this.m_lisGach[index].Group == ShopManager.Group.CharacterGachaNormal && this.m_lisGach[index].PurchaseType != ShopManager.PurchaseType.TYPE_FREE)
                        list.Remove(this.m_lisGach[index]);
                }
            }
            else
            {
                for (int index = 0; index < this.m_lisGach.Count; ++index)
                {
                    if (this.m_lisGach[index].Group == ShopManager.Group.CharacterGachaNormal && this.m_lisGach[index].PurchaseType == ShopManager.PurchaseType.TYPE_FREE)
                        list.Remove(this.m_lisGach[index]);
                }
            }
            if (this.IsHaveFreePremiumGacha())
            {
                for (int index = 0; index < this.m_lisGach.Count; ++index)
                {
                    if (this.m_lisGach[index].Group == ShopManager.Group.CharacterGachaPremium && this.m_lisGach[index].PurchaseType != ShopManager.PurchaseType.TYPE_FREE)
                        list.Remove(this.m_lisGach[index]);
                }
            }
            else
            {
                for (int index = 0; index < this.m_lisGach.Count; ++index)
                {
                    if (this.m_lisGach[index].Group == ShopManager.Group.CharacterGachaPremium && this.m_lisGach[index].PurchaseType == ShopManager.PurchaseType.TYPE_FREE)
                        list.Remove(this.m_lisGach[index]);
                }
            }
            return list;
        }
    }

    public List<ShopInfo> SortedBuffList
    {
        get
        {
            return this.m_lisBuff;
        }
    }

    public List<ShopInfo> SortedHousList
    {
        get
        {
            return this.m_lisHous;
        }
    }

    public List<ShopInfo> SortedKeysList
    {
        get
        {
            return this.m_lisKeys;
        }
    }

    public List<ShopInfo> SortedGoldList
    {
        get
        {
            return this.m_lisGold;
        }
    }

    public List<ShopInfo> SortedCrysList
    {
        get
        {
            return this.m_lisCrys;
        }
    }

    public List<ShopInfo> SortedGiftList
    {
        get
        {
            return this.m_lisGift;
        }
    }

    public List<ShopInfo> SortedSpiritList
    {
        get
        {
            return this.m_lisSpirit;
        }
    }

    public List<string> SortedCashList
    {
        get
        {
            return this.m_lisCash;
        }
    }

    public ShopInfo SelectedInfo
    {
        get
        {
            return this.m_SelectedInfo;
        }
        set
        {
            this.m_SelectedInfo = value;
        }
    }

    public AC.S_FRIEND SelectedFriend
    {
        get
        {
            return this.m_SelectedFriend;
        }
        set
        {
            this.m_SelectedFriend = value;
        }
    }

    public bool IsBackToShop { get; set; }

    /// <summary>
    /// The lists must exist before LoadShopTable and SetShopItemList run, because SetShopItemList
    /// first calls Release, which clears every list. LoadShopTable must run first so that
    /// m_mapShopInfo exists when it is passed on.
    /// </summary>
    public override void Init()
    {
        base.Init();
        this.m_lisGach = new List<ShopInfo>();
        this.m_lisBuff = new List<ShopInfo>();
        this.m_lisKeys = new List<ShopInfo>();
        this.m_lisHous = new List<ShopInfo>();
        this.m_lisGold = new List<ShopInfo>();
        this.m_lisCrys = new List<ShopInfo>();
        this.m_lisGift = new List<ShopInfo>();
        this.m_lisSpirit = new List<ShopInfo>();
        this.m_lisCash = new List<string>();
        this.SelectedInfo = new ShopInfo();
        this.LoadShopTable("CashShopTable.bytes");
        this.SetShopItemList(this.m_mapShopInfo);
        this.SetSortItemList();
        this.IsBackToShop = false;
    }

    /// <summary>
    /// Empties the category lists but leaves m_mapShopInfo alone, so GetShopItemInfo still works
    /// afterwards.
    /// </summary>
    public void Release()
    {
        this.m_lisGach.Clear();
        this.m_lisBuff.Clear();
        this.m_lisHous.Clear();
        this.m_lisGold.Clear();
        this.m_lisKeys.Clear();
        this.m_lisCrys.Clear();
        this.m_lisGift.Clear();
        this.m_lisCash.Clear();
        this.m_lisSpirit.Clear();
    }

    private void SetSortItemList()
    {
        this.SortList(this.m_lisGach);
        this.SortList(this.m_lisBuff);
        this.SortList(this.m_lisHous);
        this.SortList(this.m_lisGold);
        this.SortList(this.m_lisKeys);
        this.SortList(this.m_lisCrys);
        this.SortList(this.m_lisGift);
        this.SortList(this.m_lisSpirit);
    }

    private void SortList(List<ShopInfo> list)
    {
        List<ShopInfo> shopInfoList = new List<ShopInfo>();
        for (int index1 = 0; index1 < list.Count; ++index1)
        {
            for (int index2 = 0; index2 < list.Count; ++index2)
            {
                if (index1 == list[index2].SlotIndex)
                    shopInfoList.Add(list[index2]);
            }
        }
        list = shopInfoList;
    }

    /// <summary>
    /// Returns false when the gacha list is empty or holds only nulls. Otherwise the answer comes
    /// from the first non-null entry, whatever that entry is. A stored date of zero means no free
    /// premium draw has been taken yet, so one is available. Otherwise the draw becomes free again
    /// ShopItemUI.FreePremiumGachaCool days after the stored Unix time.
    /// </summary>
    public bool IsHaveFreePremiumGacha()
    {
        ShopInfo shopInfo = (ShopInfo)null;
        for (int index = 0; index < MonoSingleton<ShopManager>.Instance.SortedGachList.Count; ++index)
        {
            shopInfo = MonoSingleton<ShopManager>.Instance.SortedGachList[index];
            if (shopInfo != null)
            {
                if (MonoSingleton<AccountManager>.Instance.FreeGachaPremiumLastDate == 0U)
                    return true;
                DateTime dateTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(MonoSingleton<AccountManager>.Instance.FreeGachaPremiumLastDate).AddDays((double)ShopItemUI.FreePremiumGachaCool);
                // Compare returning zero or less means the cooldown end is now or in the past. An
                // end time exactly equal to the server time therefore already counts as available.
                return DateTime.Compare(dateTime, MonoSingleton<TimeManager>.Instance.GetCurrentServerTime()) <= 0;
            }
        }
        return false;
    }

    /// <summary>
    /// Same pattern as IsHaveFreePremiumGacha, but with FreeGachaDoDate and a fixed cooldown of one
    /// day. For example, if the last free draw converts to time T, this returns true from T plus 24
    /// hours onward on the server clock. A date of zero returns true at once.
    /// </summary>
    public bool IsHaveFreeNormalGacha()
    {
        ShopInfo shopInfo = (ShopInfo)null;
        for (int index = 0; index < MonoSingleton<ShopManager>.Instance.SortedGachList.Count; ++index)
        {
            shopInfo = MonoSingleton<ShopManager>.Instance.SortedGachList[index];
            if (shopInfo != null)
            {
                if (MonoSingleton<AccountManager>.Instance.FreeGachaDoDate == 0U)
                    return true;
                DateTime dateTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(MonoSingleton<AccountManager>.Instance.FreeGachaDoDate).AddDays(1.0);
                return DateTime.Compare(dateTime, MonoSingleton<TimeManager>.Instance.GetCurrentServerTime()) <= 0;
            }
        }
        return false;
    }

    /// <summary>
    /// Calling Release first keeps a second call from adding the same items twice. Each item goes
    /// to exactly one list, chosen by its CategoryIndex. COUNT and any value not listed fall to
    /// default and are left out of every list.
    /// </summary>
    private void SetShopItemList(Dictionary<int, ShopInfo> map)
    {
        this.Release();
        using (Dictionary<int, ShopInfo>.Enumerator enumerator = map.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, ShopInfo> current = enumerator.Current;
                switch (current.Value.CategoryIndex)
                {
                    case ShopManager.Mode.MODE_GACH:
                        this.m_lisGach.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_BUFF:
                        this.m_lisBuff.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_HOUSING:
                        this.m_lisHous.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_GOLD:
                        this.m_lisGold.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_KEYS:
                        this.m_lisKeys.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_CASH:
                        // Cash items flagged with GiftFunction go to the gift list rather than the
                        // crystal list. As a result, the gift list gathers both MODE_CASH gift
                        // items and MODE_GIFT items.
                        if (current.Value.GiftFunction)
                        {
                            this.m_lisGift.Add(current.Value);
                            continue;
                        }
                        this.m_lisCrys.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_GIFT:
                        this.m_lisGift.Add(current.Value);
                        continue;
                    case ShopManager.Mode.MODE_MILEAGE:
                        // Items in the mileage category are kept in the spirit list.
                        this.m_lisSpirit.Add(current.Value);
                        continue;
                    default:
                        continue;
                }
            }
        }
        // Sorting runs after every item has been placed, so each list comes out ordered by
        // Sorter.SortShopItem.
        this.m_lisGach.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisBuff.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisHous.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisGold.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisKeys.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisCrys.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisGift.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
        this.m_lisSpirit.Sort(new Comparison<ShopInfo>(Sorter.SortShopItem));
    }

    /// <summary>
    /// Replaces any earlier map with a new one. Rows without exactly 23 columns are skipped without
    /// a message. Dictionary.Add throws if two rows produce the same ID, and that stops the load
    /// partway through.
    /// </summary>
    private void LoadShopTable(string strPath)
    {
        this.m_mapShopInfo = new Dictionary<int, ShopInfo>();
        List<string[]> stringArrayList = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
        int count = stringArrayList.Count;
        for (int index = 0; index < count; ++index)
        {
            string[] strings = stringArrayList[index];
            if (strings.Length == 23)
            {
                ShopInfo component = new ShopInfo(strings);
                this.m_mapShopInfo.Add(component.ID, component);
            }
        }
    }

    /// <summary>
    /// IDs of zero or below return null without a lookup. An ID missing from the table also returns
    /// null, so callers must check the result.
    /// </summary>
    public ShopInfo GetShopItemInfo(int id)
    {
        if (0 >= id)
            return (ShopInfo)null;
        ShopInfo shopInfo = (ShopInfo)null;
        if (!this.m_mapShopInfo.TryGetValue(id, out shopInfo))
            return (ShopInfo)null;
        return shopInfo;
    }

    /// <summary>
    /// Opens the shop window if it is closed, then switches to the soul tab. Calling this while the
    /// window is already open only changes the tab.
    /// </summary>
    public void OpenCrystalShop()
    {
        if (!MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen())
            MonoSingleton<UIManager>.Instance.ShopWindow.Open();
        MonoSingleton<UIManager>.Instance.ShopWindow.OnClickSoulTab();
    }

    /// <summary>
    /// Same as OpenCrystalShop, but it switches to the gold tab.
    /// </summary>
    public void OpenGoldShop()
    {
        if (!MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen())
            MonoSingleton<UIManager>.Instance.ShopWindow.Open();
        MonoSingleton<UIManager>.Instance.ShopWindow.OnClickGoldTab();
    }

    /// <summary>
    /// Same as OpenCrystalShop, but it switches to the keys tab.
    /// </summary>
    public void OpenStaminaShop()
    {
        if (!MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen())
            MonoSingleton<UIManager>.Instance.ShopWindow.Open();
        MonoSingleton<UIManager>.Instance.ShopWindow.OnClickKeysTab();
    }

    /// <summary>
    /// Read from ShopInfo.Group. SortedShopGachaList only filters the two character gacha groups.
    /// </summary>
    public enum Group
    {
        Default,
        CharacterGachaNormal,
        CharacterGachaPremium,
        Count,
    }

    /// <summary>
    /// Matched against ShopInfo.CategoryIndex in SetShopItemList. MODE_CASH and MODE_GIFT both feed
    /// the gift list, and COUNT is only an upper bound that no list receives.
    /// </summary>
    public enum Mode
    {
        MODE_GACH,
        MODE_BUFF,
        MODE_KEYS,
        MODE_GOLD,
        MODE_CASH,
        MODE_HOUSING,
        MODE_MILEAGE,
        MODE_GIFT,
        COUNT,
    }

    /// <summary>
    /// TYPE_FREE marks the free versions of gacha entries, which SortedShopGachaList shows or hides
    /// depending on the free-draw checks.
    /// </summary>
    public enum PurchaseType
    {
        TYPE_DEFAULT,
        TYPE_GAMEMONEY,
        TYPE_CRYSTAL,
        TYPE_POINT,
        TYPE_CASH,
        TYPE_MILEAGE,
        TYPE_FREE,
        COUNT,
    }

    public enum GachaGrade
    {
        GRADE_DEFAULT,
        GRADE_SUPERIOR,
        GRADE_NOR,
        GRADE_ETC,
        GRADE_GACHASET,
        COUNT,
    }
}
