/*
 * Loads the evolution stone table once in Init into a dictionary keyed by ID, and separately keeps
 * the player's owned stones as server message objects, five spirit counters and two ID lists for
 * blocked serials and new items. Owned entries only hold an Id and a Count, so every grade or
 * attribute question goes back to the table through GetEvoStoneInfo. The evolution lookups match
 * an actor's RankType and AttributeType against a stone's Grade and Attribute by numeric value.
 * InitEvoStoneList resets the owned list and spirit counters, and AddEvoStone, RemoveEvoStone and
 * the spirit methods then adjust them one change at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using AC;

public class EvoStoneInfo
{
    #region Column
    public enum Column
    {
        ID = 0,
        Grade = 1,
        Attribute = 2,
        Comment = 3,
        StringID = 4,
        AtlasThumbnail = 5,
        ThumbnailIcon = 6,
        ReCombineCost = 7,

        ColumnCount
    }
    #endregion

    public int ID;
    public ItemManager.Grade Grade;
    public Constants.AttributeType Attribute;
    public int Name;
    public string Atlas;
    public string Thumbnail;
    public int ReCombineCost;

    public EvoStoneInfo() { }
    /// <summary>
    /// Expects a row with all eight columns, which LoadTable checks first; the Comment column is
    /// not stored, and Name holds the numeric StringID rather than text.
    /// </summary>
    public EvoStoneInfo(string[] arrInfo)
    {
        ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
        Grade = (ItemManager.Grade)Convert.ToInt32(arrInfo[(int)Column.Grade]);
        Attribute = (Constants.AttributeType)Convert.ToInt32(arrInfo[(int)Column.Attribute]);
        Name = Convert.ToInt32(arrInfo[(int)Column.StringID]);
        Atlas = arrInfo[(int)Column.AtlasThumbnail];
        Thumbnail = arrInfo[(int)Column.ThumbnailIcon];
        ReCombineCost = Convert.ToInt32(arrInfo[(int)Column.ReCombineCost]);
    }
}

public class EvoStoneManager : MonoSingleton<EvoStoneManager>
{
    // block
    private List<ulong> m_listBlockObject = new List<ulong>();

    // new
    private List<uint> m_listNewObject = new List<uint>();

    // table data
    private Dictionary<int, EvoStoneInfo>  m_mapEvoStoneInfo = new Dictionary<int, EvoStoneInfo>();

    // my data
    private List<P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> m_listMyEvoStone = new List<P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE>();

    public uint MutantBonusRate = 0;
    public uint NatureSpiritCount = 0;
    public uint IceSpiritCount = 0;
    public uint DarkSpiritCount = 0;
    public uint LightSpiritCount = 0;
    public uint FireSpiritCount = 0;

    /// <summary>
    /// Returns the live list rather than a copy, so a caller that changes it changes this manager's
    /// block state.
    /// </summary>
    public List<ulong> SortedListBlockObjectID { get { return m_listBlockObject; } }
    /// <summary>
    /// Duplicates are allowed, and RemoveBlock takes out only one occurrence per call.
    /// </summary>
    public void AddBlock(ulong serial)
    {
        m_listBlockObject.Add(serial);
    }
    public void RemoveBlock(ulong serial)
    {
        if (IsBlock(serial) == false)
        {
            return;
        }

        m_listBlockObject.Remove(serial);
    }
    public void ClearBlock()
    {
        m_listBlockObject.Clear();
    }
    /// <summary>
    /// List.Find returns the default ulong of 0 when nothing matches, so a serial of 0 always reads
    /// as not blocked, even after AddBlock(0).
    /// </summary>
    public bool IsBlock(ulong serial)
    {
        ulong findVal = m_listBlockObject.Find(delegate(ulong elem)
        {
            return elem == serial;
        });

        return findVal != 0 ? true : false;
    }

    // new
    public List<uint> SortedListNewObjectID { get { return m_listNewObject; } }
    /// <summary>
    /// Adding refreshes the name tag window when it exists, and so does ClearNew; RemoveNew does
    /// not refresh it.
    /// </summary>
    public void AddNew(uint ID)
    {
        m_listNewObject.Add(ID);
		if (UIManager.Instance.NameTagWindow != null) {
            UIManager.Instance.NameTagWindow.RefreshWindow();
        }
    }
    public void RemoveNew(uint ID)
    {
        if (IsNew(ID) == false)
        {
            return;
        }

        m_listNewObject.Remove(ID);
    }
    public void ClearNew()
    {
        m_listNewObject.Clear();
		if (UIManager.Instance.NameTagWindow != null) {
            UIManager.Instance.NameTagWindow.RefreshWindow();
        }
    }
    /// <summary>
    /// Find returns 0 when nothing matches, so an ID of 0 always reads as not new.
    /// </summary>
    public bool IsNew(uint ID)
    {
        ulong findVal = m_listNewObject.Find(delegate(uint elem)
        {
            return elem == ID;
        });

        return findVal != 0 ? true : false;
    }

    // my data
    public List<P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> HaveEvolutionStoneList { get { return m_listMyEvoStone; } }

    public override void Init()
    {
        base.Init();

        LoadTable("EvoStoneTable.bytes");
    }

    private void LoadTable(string path)
    {
        // Rebuilds the map on each load; rows with a column count other than eight are skipped,
        // and a repeated ID makes Dictionary.Add throw.
        m_mapEvoStoneInfo = new Dictionary<int, EvoStoneInfo>();

        List<string[]> list = SQLiteManager.Instance.ReadSQLiteFile(path, false);
        for (int i = list.Count, j = 0; j < i; ++j)
        {
            string[] strColumn = list[j];
            if (strColumn.Length != (int)(EvoStoneInfo.Column.ColumnCount))
            {
                continue;
            }

            EvoStoneInfo info = new EvoStoneInfo(strColumn);
            m_mapEvoStoneInfo.Add(info.ID, info);
        }
    }

    /// <summary>
    /// Clears owned stones and the five spirit counters, but leaves MutantBonusRate, the block list
    /// and the new list as they are.
    /// </summary>
    public void InitEvoStoneList()
    {
        m_listMyEvoStone.Clear();

        NatureSpiritCount = 0;
        IceSpiritCount = 0;
        DarkSpiritCount = 0;
        LightSpiritCount = 0;
        FireSpiritCount = 0;
    }

    /// <summary>
    /// Only the five listed attribute values change a counter; any other value leaves all counts
    /// unchanged.
    /// </summary>
    public void AddSpirit(Constants.AttributeType type, uint count)
    {
        switch (type)
        {
            case Constants.AttributeType.Light:
                LightSpiritCount += count;
                break;
            case Constants.AttributeType.Dark:
                DarkSpiritCount += count;
                break;
            case Constants.AttributeType.Count:
                FireSpiritCount += count;
                break;
            case Constants.AttributeType.Cold:
                IceSpiritCount += count;
                break;
            case Constants.AttributeType.StartIndex:
                NatureSpiritCount += count;
                break;
        }
    }

    /// <summary>
    /// Each counter is clamped at zero instead of wrapping the unsigned value: holding 3 and
    /// removing 5 leaves 0, while removing 2 leaves 1.
    /// </summary>
    public void RemoveSpirit(Constants.AttributeType type, uint count)
    {
        switch (type)
        {
            case Constants.AttributeType.Light:
                if (LightSpiritCount < count)
                {
                    LightSpiritCount = 0;
                }
                else
                {
                    LightSpiritCount -= count;
                }
                break;
            case Constants.AttributeType.Dark:
                if (DarkSpiritCount < count)
                {
                    DarkSpiritCount = 0;
                }
                else
                {
                    DarkSpiritCount -= count;
                }
                break;
            case Constants.AttributeType.Count:
                if (FireSpiritCount < count)
                {
                    FireSpiritCount = 0;
                }
                else
                {
                    FireSpiritCount -= count;
                }
                break;
            case Constants.AttributeType.Cold:
                if (IceSpiritCount < count)
                {
                    IceSpiritCount = 0;
                }
                else
                {
                    IceSpiritCount -= count;
                }
                break;
            case Constants.AttributeType.StartIndex:
                if (NatureSpiritCount < count)
                {
                    NatureSpiritCount = 0;
                }
                else
                {
                    NatureSpiritCount -= count;
                }
                break;
        }
    }

    /// <summary>
    /// A count of 0 returns before any lookup, so no zero-count entry is ever created here; if the
    /// list held the same Id twice, the last match is the one increased.
    /// </summary>
    public void AddEvoStone(uint id, uint count)
    {
        P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE evoStone = null;

        if (count == 0)
        {
            return;
        }

        for (int i = 0; i < m_listMyEvoStone.Count; i++)
        {
            if (m_listMyEvoStone[i].Id == id)
            {
                evoStone = m_listMyEvoStone[i];
            }
        }

        if (evoStone == null)
        {
            // A stone not yet owned becomes a new message built with the given Id and count, for
            // example id 7 with count 2.
            evoStone = GetDefaultEvoStone(id, count);
            m_listMyEvoStone.Add(evoStone);
        }
        else
        {
            evoStone.Count += count;
        }
    }

    public void AddEvoStone(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE evoStone)
    {
        if (evoStone == null)
        {
            return;
        }

        AddEvoStone(evoStone.Id, evoStone.Count);
    }

    /// <summary>
    /// Unknown IDs are ignored; when the held count is not greater than the amount removed, the
    /// whole entry is dropped, so holding 5 and removing 5 or 8 removes it and removing 3 leaves 2.
    /// </summary>
    public void RemoveEvoStone(uint id, uint count)
    {
        P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE evoStone = null;

        for(int i = 0;i < m_listMyEvoStone.Count;i++)
        {
            if(m_listMyEvoStone[i].Id == id)
            {
                evoStone = m_listMyEvoStone[i];
            }
        }

        if (evoStone == null)
        {
            return;
        }

        if (evoStone.Count > count)
        {
            evoStone.Count = evoStone.Count - count;
        }
        else
        {
            m_listMyEvoStone.Remove(evoStone);
        }
    }

    /// <summary>
    /// Returns null for an ID missing from the table, since TryGetValue leaves the default value.
    /// </summary>
    public EvoStoneInfo GetEvoStoneInfo(int id)
    {
        EvoStoneInfo val = null;
        m_mapEvoStoneInfo.TryGetValue(id, out val);

        return val;
    }

    public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE GetDefaultEvoStone(uint id, uint count)
    {
        return new P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.Builder()
        {
            Id = id,
            Count = count,
        }.Build();
    }
    /// <summary>
    /// Returns the table ID of a stone with the same attribute and exactly one grade higher, or 0
    /// when the ID is unknown or no such stone exists; if several match, the last one met while
    /// walking the dictionary wins.
    /// </summary>
    public uint GetNextGradeEvoStone(uint id)
    {
        uint val = 0;
        EvoStoneInfo evoStoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)id);
        if(evoStoneInfo == null)
        {
            return val;
        }
        foreach (KeyValuePair<int, EvoStoneInfo> elem in m_mapEvoStoneInfo)
        {
            if ((int)evoStoneInfo.Grade + 1 == (int)elem.Value.Grade && evoStoneInfo.Attribute == elem.Value.Attribute)
            {
                val = (uint)elem.Value.ID;
            }
        }

        return val;
    }

    /// <summary>
    /// Sorts the owned list in place through Sorter's comparisons; any sort type other than Grade
    /// or Attribute leaves the order unchanged.
    /// </summary>
    public void Sort(Constants.SortType sortType, bool ascending)
    {
        switch (sortType)
        {
            case Constants.SortType.Grade:
                if (ascending)
                {
                    m_listMyEvoStone.Sort(Sorter.SortEvolGrade_Ascending);
                }
                else
                {
                    m_listMyEvoStone.Sort(Sorter.SortEvolGrade_Descending);
                }
                break;
            case Constants.SortType.Attribute:
                if (ascending)
                {
                    m_listMyEvoStone.Sort(Sorter.SortEvolAttribute_Ascending);
                }
                else
                {
                    m_listMyEvoStone.Sort(Sorter.SortEvolAttribute_Descending);
                }
                break;
        }
    }

    /// <summary>
    /// The id is an actor ID, not a stone ID; this returns true when any owned stone's grade equals
    /// the actor's rank value and its attribute equals the actor's attribute, skipping owned stones
    /// that are missing from the table.
    /// </summary>
    public bool IsHaveEvoStoneForEvolution(uint id)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(id);
        if(actorInfo == null)
        {
            return false;
        }
        EvoStoneInfo evoStoneInfo = null;
        int i = 0;
        for(; i < m_listMyEvoStone.Count; i++)
        {
            evoStoneInfo = GetEvoStoneInfo((int)m_listMyEvoStone[i].Id);
            if(evoStoneInfo == null)
            {
                continue;
            }
            if((int)evoStoneInfo.Grade == (int)actorInfo.RankType && evoStoneInfo.Attribute == actorInfo.AttributeType)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Searches the table, not the owned list, so it returns the matching stone's info even when
    /// the player holds none; null if the actor is unknown or nothing matches.
    /// </summary>
    public EvoStoneInfo GetEvoStoneInfoForEvolution(uint id)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(id);
        if (actorInfo == null)
        {
            return null;
        }

        foreach(KeyValuePair<int, EvoStoneInfo> elem in m_mapEvoStoneInfo)
        {
            if((int)actorInfo.RankType == (int)elem.Value.Grade && actorInfo.AttributeType == elem.Value.Attribute)
            {
                return elem.Value;
            }
        }
        return null;
    }
        
    /// <summary>
    /// Same match as IsHaveEvoStoneForEvolution, but returns the first owned entry that satisfies
    /// it, or null.
    /// </summary>
    public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE GetEvoStoneForEvolution(uint id)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(id);
        if (actorInfo == null)
        {
            return null;
        }
        {
            EvoStoneInfo evoStoneInfo;
            int i = 0;
            for (; i < m_listMyEvoStone.Count; i++)
            {
                evoStoneInfo = GetEvoStoneInfo((int)m_listMyEvoStone[i].Id);
                if (evoStoneInfo == null)
                {
                    continue;
                }
                if ((int)evoStoneInfo.Grade == (int)actorInfo.RankType && evoStoneInfo.Attribute == actorInfo.AttributeType)
                {
                    return m_listMyEvoStone[i];
                }
            }
        }
        return null;
    }
}
