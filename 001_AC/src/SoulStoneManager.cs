/*
 * Keeps the soul stone data tables loaded at Init, the player's owned stones, and lists of blocked
 * and newly gained serials. LoadTable fills an ID map, and LoadTablePassive fills a full passive
 * list plus per-grade lists. AddSoulStone and RemoveSoulStone maintain the owned list and a count
 * of empty stones per attribute and grade, along with the last serial seen for each. Owned entries
 * are resolved to table rows through GetSoulStoneInfo, so Init must run before stones are added.
 * AddRewardItem chains creation, insertion and new-marking.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class SoulStoneManager : MonoSingleton<SoulStoneManager> {

    /// <summary>
    /// Kept in insertion order; AddBlock does not check for duplicates.
    /// </summary>
    List<ulong> m_listBlockObject = new List<ulong>();
    public List<ulong> SortedListBlockObjectID
    {
        get { return m_listBlockObject; }
    }
    public void AddBlock(ulong serial)
    {
        m_listBlockObject.Add(serial);
    }
    public void RemoveBlock(ulong serial)
    {
        if (IsBlock(serial))
            m_listBlockObject.Remove(serial);
    }
    public void ClearBlock()
    {
        m_listBlockObject.Clear();
    }

    /// <summary>
    /// Find returns the matching element, or 0 when nothing matches, so a serial of 0 always reads
    /// as not blocked.
    /// </summary>
    public bool IsBlock(ulong serial)
    {
        var result = m_listBlockObject.Find(elem => elem == serial);
        return result != 0 ? true : false;
    }

    List<ulong> m_listNewObject = new List<ulong>();
    public List<ulong> SortedListNewObjectID
    {
        get { return m_listNewObject; }
    }

    /// <summary>
    /// Refreshes the name tag window if one exists. It then reports an analytics event only when
    /// the serial is already owned, so the stone must be added first, as AddRewardItem does.
    /// </summary>
    public void AddNew(ulong serial)
    {
        m_listNewObject.Add(serial);

        if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();

        var soulstone = MonoSingleton<SoulStoneManager>.Instance.GetMySoulStone(serial);
        if (soulstone == null)
            return;

        MonoSingleton<AnalyticsManager>.Instance.CharacterEvent(MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(soulstone.Id));
    }
    public void RemoveNew(ulong serial)
    {
        if (IsNew(serial))
            m_listNewObject.Remove(serial);
    }
    public void ClearNew()
    {
        m_listNewObject.Clear();

        if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
    }
    /// <summary>
    /// Same rule as IsBlock: a result of 0 means absent.
    /// </summary>
    public bool IsNew(ulong serial)
    {
        var result = m_listNewObject.Find(elem => elem == serial);
        return result != 0 ? true : false;
    }

    Dictionary<uint, SoulStoneInfo> m_mapSoulStone = new Dictionary<uint, SoulStoneInfo>();
    List<SoulStonePassiveInfo> m_lisSoulStonePassive = new List<SoulStonePassiveInfo>();
    List<AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE> m_lisMySoulStone = new List<AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE>();
    /// <summary>
    /// Indexed by grade. LoadTablePassive fills only grades 2 to 4, so the lower indexes stay empty
    /// lists after Init.
    /// </summary>
    List<SoulStonePassiveInfo>[] m_lisSoulStoneGradePassive = new List<SoulStonePassiveInfo>[5];

    public int SoulStoneUpgradeCost = 10;
    /// <summary>
    /// Count of owned empty stones per [attribute, grade].
    /// </summary>
    uint[,] m_SoulStoneEmpty = new uint[6, 5];
    /// <summary>
    /// Holds only the most recently added serial per pair, so earlier empty stones of the same kind
    /// are not recorded here.
    /// </summary>
    ulong[,] m_SoulStoneSerial = new ulong[6, 5];
    public List<SoulStonePassiveInfo> HaveSoulStonePassive(Constants.SoulStoneType type)
    {
        return m_lisSoulStoneGradePassive[(int)type];
    }
    public int HaveSoulStoneEmpty(Constants.AttributeType attri, Constants.SoulStoneType grade)
    {
        return (int)m_SoulStoneEmpty[(int)attri, (int)grade];
    }
    public ulong HaveSoulStoneEmptySerial(Constants.AttributeType attri, Constants.SoulStoneType grade)
    {
        return m_SoulStoneSerial[(int)attri, (int)grade];
    }
    public List<AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE> HaveSoulStoneList
    {
        get { return m_lisMySoulStone; }
    }
    public override void Init()
    {
        base.Init();

        // The grade lists must exist before LoadTablePassive adds to them.
        for (int i = 0; i < m_lisSoulStoneGradePassive.Length; ++i )
            m_lisSoulStoneGradePassive[i] = new List<SoulStonePassiveInfo>();

        LoadTable("SoulStoneTable.bytes");
        LoadTablePassive("SoulStonePassiveGradeTable.bytes");
    }

    void LoadTable(string strPath)
    {
        List<string[]> listInfo = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
        int iLength = listInfo.Count;
        for (int i = 0; i < iLength; ++i)
        {
            string[] arrInfo = listInfo[i];
            // Rows with a different column count are skipped. The constructor runs outside the
            // try, so a malformed value in a full-length row still throws.
            if (arrInfo.Length != (int)SoulStoneInfo.Column.ColumnCount)
                continue;

            SoulStoneInfo info = new SoulStoneInfo(arrInfo);

            try
            {
                // Dictionary.Add throws on a repeated ID, and the catch keeps the first row loaded
                // for that ID.
                m_mapSoulStone.Add((uint)info.ID, info);
            }
            catch (System.Exception)
            {
            }
        }
    }

    void LoadTablePassive(string strPath)
    {
        List<string[]> listInfo = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
        int iLength = listInfo.Count;
        for (int i = 0; i < iLength; ++i)
        {
            string[] arrInfo = listInfo[i];
            if (arrInfo.Length != (int)SoulStonePassiveInfo.Column.ColumnCount)
                continue;

            SoulStonePassiveInfo info = new SoulStonePassiveInfo(arrInfo);

            try
            {
                m_lisSoulStonePassive.Add(info);
                // A grade of 5 or more throws here after the row is already in the full list, so
                // the row stays there but joins no grade list.
                if (info.SoulStoneGrade >= 2)
                    m_lisSoulStoneGradePassive[info.SoulStoneGrade].Add(info);
            }
            catch (System.Exception)
            {
            }
        }
    }


    /// <summary>
    /// Counts owned entries that have a known table row and a non-empty status. Each entry counts
    /// once, whatever its Count value.
    /// </summary>
    public int GetHaveSoulStoneCount()
    {
        SoulStoneInfo soulstoneInfo = null;
        int stoneCount = 0;
        for (int i = 0; i < m_lisMySoulStone.Count; ++i)
        {
            soulstoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(m_lisMySoulStone[i].Id);

            //소울스톤 데이터가 없는 경우
            if (soulstoneInfo == null)
            {
                continue;
            }

            //빈 소울스톤인 경우
            if (soulstoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty)
            {
                continue;
            }

            ++stoneCount;
        }

        return stoneCount;
    }

    public void AddSoulStone(AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE item)
    {
        SoulStoneInfo soulstoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(item.Id);
        if (soulstoneInfo == null)
        {
            return;
        }

        // The empty counter and serial are updated before the duplicate check below, so they
        // change even when the serial is already listed.
        if (soulstoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty)
        {
            m_SoulStoneEmpty[(int)soulstoneInfo.AttributeType, (int)soulstoneInfo.SoulStoneGrade]++;
            m_SoulStoneSerial[(int)soulstoneInfo.AttributeType, (int)soulstoneInfo.SoulStoneGrade] = item.Serial;
        }

        // A serial already in the list is not added a second time.
        for (int i = 0; i < m_lisMySoulStone.Count; ++i)
        {
            if (m_lisMySoulStone[i].Serial == item.Serial)
                return;
        }
        m_lisMySoulStone.Add(item);
    }

    public void Sort(Constants.SortType sortType, bool ascending)
    {
        switch (sortType)
        {
            case Constants.SortType.Grade:
                if (ascending)
                {
                    m_lisMySoulStone.Sort(Sorter.SortSoulGrade_Ascending);
                }
                else
                {
                    m_lisMySoulStone.Sort(Sorter.SortSoulGrade_Descending);
                }
                break;
            case Constants.SortType.Attribute:
                if (ascending)
                {
                    m_lisMySoulStone.Sort(Sorter.SortSoulAttribute_Ascending);
                }
                else
                {
                    m_lisMySoulStone.Sort(Sorter.SortSoulAttribute_Descending);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// An empty stone's list entry is removed only when its [attribute, grade] count falls to 0;
    /// otherwise only the count drops. Entries without a table row are left in place.
    /// </summary>
    public void RemoveSoulStone(ulong serial)
    {
        SoulStoneInfo soulstoneInfo = null;
        for (int i = 0; i < m_lisMySoulStone.Count; ++i)
        {
            if (m_lisMySoulStone[i].Serial == serial)
            {
                soulstoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(m_lisMySoulStone[i].Id);
                if (soulstoneInfo == null)
                {
                    continue;
                }
                if (soulstoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty)
                {
                    m_SoulStoneEmpty[(int)soulstoneInfo.AttributeType, (int)soulstoneInfo.SoulStoneGrade]--;
                    if (m_SoulStoneEmpty[(int)soulstoneInfo.AttributeType, (int)soulstoneInfo.SoulStoneGrade] == 0)
                    {
                        m_lisMySoulStone.RemoveAt(i);
                        break;
                    }
                }
                else
                    m_lisMySoulStone.RemoveAt(i);
            }
        }
    }


    public AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE GetMySoulStone(ulong serial)
    {
        int iLength = m_lisMySoulStone.Count;
        for (int i = 0; i < iLength; ++i)
        {
            if (m_lisMySoulStone[i].Serial == serial)
                return m_lisMySoulStone[i];
        }

        return null;
    }

    public SoulStoneInfo GetSoulStoneInfo(uint iID)
    {
        SoulStoneInfo info;
        if (!m_mapSoulStone.TryGetValue(iID, out info))
            return null;

        return info;
    }

    /// <summary>
    /// Linear scan that returns the first passive row matching both the ID and the attribute, or
    /// null.
    /// </summary>
    public SoulStonePassiveInfo GetSoulStonePassiveInfo(uint iPassiveID, Constants.AttributeType type)
    {
        for (int i = 0; i < m_lisSoulStonePassive.Count; ++i)
        {
            if (m_lisSoulStonePassive[i].PassiveID == (long)iPassiveID && m_lisSoulStonePassive[i].AttributeType == type)
                return m_lisSoulStonePassive[i];
        }

        return null;
    }

    /// <summary>
    /// Builds a count-1 entry from the reward, adds it, then marks it new. This order lets AddNew
    /// find the stone for its analytics event.
    /// </summary>
    public void AddRewardItem(AC.S_REWARD reward)
    {
        var item = GetDefaultSoulStone(reward.Serial, reward.Id);

        AddSoulStone(item);

        AddNew(reward.Serial);
    }
    /// <summary>
    /// Sets only the serial, the ID and a count of 1; other fields keep the builder's defaults.
    /// </summary>
    public AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE GetDefaultSoulStone(ulong serial, uint id)
    {
        var item = AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.CreateBuilder();
        item.SetSerial(serial);
        item.SetId(id);
        item.SetCount(1);
        return item.Build();
    }

    /// <summary>
    /// Scans the first five attributes for the serial and combines the match's indexes as j * 5 - 5
    /// + i. For example, [attribute 2, grade 3] gives 15 - 5 + 2 = 12. A later match overwrites an
    /// earlier one, and no match returns 0.
    /// </summary>
    public uint GetEmptySoulStoneID(ulong serial)
    {
        int result = 0;
        for (int i = 0; i < 5; ++i)
        {
            for (int j = 0; j < 5; ++j)
            {
                if (m_SoulStoneSerial[i, j] == serial)
                {
                    result = j * 5 - 5 + i;
                }
            }
        }
        return (uint)result;
    }
}
