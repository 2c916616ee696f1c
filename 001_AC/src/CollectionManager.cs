/*
 * Keeps two views of a character collection: a full catalog built from a dictionary table, and the
 * player's owned book entries, each carrying a mastered flag (MaxLv). Init allocates the
 * per-category buckets, then loads the table; each row's nonzero ids are resolved to ActorInfo and
 * filed under the category that GetCategory finds by scanning that same table. Owned entries
 * arrive through AddMyCollection and are stored twice: in a flat map keyed by id, and in
 * per-category, per-rank lists. CheckMaster later flags entries already in the map once a
 * character reaches max level, and the page queries count those flags.
 */
using System.Collections.Generic;
using UnityEngine;
using AC;

public class CollectionManager : MonoSingleton<CollectionManager>
{
    /// <summary>
    /// Table rows keyed by CollectionInfo.ID; every category and page lookup below scans this map
    /// linearly.
    /// </summary>
    Dictionary<int, CollectionInfo> m_mapDictionaryTable;
    /// <summary>
    /// Owned book entries keyed by character id, at most one per id; IsHave, IsMaster and AddMaster
    /// read only this map, not the per-category lists.
    /// </summary>
    Dictionary<uint, P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> m_mapMyCollect;

    //m_MyCollection[0]은 사용안함. m_MyCollection[int(Category)]로 쓰면 각각 알맛는 영역의 동료를 찾을 수 있음.
    ContinetCollect<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>[] m_MyCollection;
    /// <summary>
    /// Catalog actors per category, bucketed by rank, filled alongside the flat Sorted*List fields
    /// during table loading.
    /// </summary>
    ContinetCollect<ActorInfo>[] m_AllCollection;

    public List<uint> MyCollectRewardList = new List<uint>();
    public NewCheck<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> NewCheck = new NewCheck<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>();

    /// <summary>
    /// Flat catalog lists in table load order; the add helpers only append, and nothing here sorts
    /// them.
    /// </summary>
    List<ActorInfo> SortedChampList = new List<ActorInfo>();
    List<ActorInfo> SortedErmeniaList = new List<ActorInfo>();
    List<ActorInfo> SortedIgnistarList = new List<ActorInfo>();
    List<ActorInfo> SortedKarinaList = new List<ActorInfo>();
    List<ActorInfo> SortedTalrimaList = new List<ActorInfo>();
    List<ActorInfo> SortedKalstonList = new List<ActorInfo>();

    /// <summary>
    /// Counts every non-null actor passed to AddAllCollection, including actors whose category
    /// matches no case and so land in no list.
    /// </summary>
    private int m_nAllCollectionCount;

    /// <summary>
    /// Returns null when no owned entry of that rank has been added yet, because ContinetCollect
    /// creates a rank list only on first insert.
    /// </summary>
    public List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> SortedMyChampGradeList(Constants.RankType rank) { return m_MyCollection[(int)Category.champ].GetList(rank); }
    public List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> SortedMyErmeniaGradeList(Constants.RankType rank) { return m_MyCollection[(int)Category.ermenia].GetList(rank); }
    public List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> SortedMyIgnistarGradeList(Constants.RankType rank) { return m_MyCollection[(int)Category.ignistar].GetList(rank); }
    /// <summary>
    /// Reads the temis bucket, which is where AddMyCollection routes this category.
    /// </summary>
    public List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> SortedMyKarinaGradeList(Constants.RankType rank) { return m_MyCollection[(int)Category.temis].GetList(rank); }
    public List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> SortedMyTalrimaGradeList(Constants.RankType rank) { return m_MyCollection[(int)Category.talima].GetList(rank); }
    public List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> SortedMyKalstonGradeList(Constants.RankType rank) { return m_MyCollection[(int)Category.kalston].GetList(rank); }

    public enum Category
    {
        Default         = 0,
        champ           = 1,
        ermenia         = 2,
        ignistar        = 3,
        temis           = 4,
        talima          = 5,
        kalston         = 6,
        /// <summary>
        /// Serves both as the array size for the buckets (slots 0 to 6) and as the value
        /// GetCategory returns when an id is in no table row.
        /// </summary>
        count           = 7,
    }

    /// <summary>
    /// Buckets must exist before the table is loaded, because loading files catalog actors into
    /// m_AllCollection right away.
    /// </summary>
    public override void Init()
    {
        base.Init();

        m_mapMyCollect = new Dictionary<uint, P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>();

        m_MyCollection = new ContinetCollect<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>[(int)Category.count];
        m_AllCollection = new ContinetCollect<ActorInfo>[(int)Category.count];

        for (int i = 0; i < (int)Category.count; ++i)
        {
            m_MyCollection[i] = new ContinetCollect<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>();
            m_AllCollection[i] = new ContinetCollect<ActorInfo>();
        }

        LoadDictionaryTable("CharacterDictionaryTable.bytes");
    }

    /// <summary>
    /// Builds the table row by row; each row's nonzero slot ids are resolved through ActorManager
    /// and filed into the catalog.
    /// </summary>
    void LoadDictionaryTable(string strPath)
    {
        ActorInfo AI = null;
        List<int> convertList = null;

        m_mapDictionaryTable = new Dictionary<int, CollectionInfo>();

        //마스테 자료구조로 생성된 바이너리 테이블을 파싱하지 않고 바로 읽어온 C# 문자열 리스트
        List<string[]> lstStr = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);

        for (int nLine = 0; nLine < lstStr.Count; ++nLine)
        {
            //필드 개수만큼의 리스트의 인덱스 순서대로 테이블 엑셀에서 각각의 항목을 나눈 문자열이 들어가있음.
			
            string[] pellets = lstStr[nLine];
            //정의한 자료구조에 따라 문자열 리스트를 분리하여 각각 자료구조에 입력해줌.
            CollectionInfo CI = new CollectionInfo(pellets);
            // The row must be in the map before its ids are filed, since AddAllCollection finds
            // the category by scanning this map; reversing the two steps would leave the current
            // row's ids with Category.count. A duplicate ID makes Dictionary.Add throw.
            m_mapDictionaryTable.Add(CI.ID, CI);

            // Zero marks an empty slot. For example, ids {101, 0, 102} become {101, 102}.
            convertList = CI.SortedIdList.FindAll( elem => elem != 0 );
            for (int i = 0; i < convertList.Count; ++i)
            {
                // GetActorInfo may give null for an id it does not know; AddAllCollection then
                // skips it without counting it.
                AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(convertList[i]);
                AddAllCollection(AI);
            }
        }
    }

    /// <summary>
    /// Checks every slot of every row, and a later match overwrites an earlier one. So an id that
    /// appears in two rows gets the category of whichever row the dictionary enumerates last. An
    /// unknown id yields Category.count.
    /// </summary>
    public Category GetCategory(uint characterID)
    {
        Category category = Category.count;

        foreach (KeyValuePair<int, CollectionInfo> pair in m_mapDictionaryTable)
        {
            for (int i = 0; i < pair.Value.SortedIdList.Count; ++i)
            {
                if (pair.Value.SortedIdList[i] == characterID)
                    category = pair.Value.CategoryIndex;
            }
        }

        return category;
    }

    /// <summary>
    /// Returns the last row whose category and page both match, or null if none do.
    /// </summary>
    public CollectionInfo GetCollectionInfo(Category category, int page)
    {
        CollectionInfo ci = null;

        foreach (KeyValuePair<int, CollectionInfo> pair in m_mapDictionaryTable)
        {
            if (pair.Value.CategoryIndex == category && pair.Value.Page == page)
                ci = pair.Value;
        }

        return ci;
    }

    delegate List<ActorInfo> GetActorInfoCallback(Constants.RankType rank);

    GetActorInfoCallback m_GetActorInfoCallBack;

    /// <summary>
    /// Category.Default and Category.count fall through to null, so callers must handle a null
    /// list.
    /// </summary>
    public List<ActorInfo> GetAllListOfContinent(Category category)
    {
        switch (category)
        {
            case Category.champ:
                return GetAllChampList();
            case Category.ermenia:
                return GetAllErmeniaList();
            case Category.ignistar:
                return GetAllIgnistarList();
            case Category.temis:
                return GetAllKarinaList();
            case Category.talima:
                return GetAllTalrimaList();
            case Category.kalston:
                return GetAllKalstonList();
        }
        return null;
    }

    public List<ActorInfo> GetAllChampList()
    {
        return SortedChampList;
    }

    public List<ActorInfo> GetAllErmeniaList()
    {
        return SortedErmeniaList;
    }

    public List<ActorInfo> GetAllIgnistarList()
    {
        return SortedIgnistarList;
    }

    public List<ActorInfo> GetAllKarinaList()
    {
        return SortedKarinaList;
    }

    public List<ActorInfo> GetAllTalrimaList()
    {
        return SortedTalrimaList;
    }

    public List<ActorInfo> GetAllKalstonList()
    {
        return SortedKalstonList;
    }

    /// <summary>
    /// Null actors are ignored. Actors that resolve to Default or count are still counted at the
    /// end, but they are added to no list.
    /// </summary>
    public void AddAllCollection(ActorInfo AI)
    {
        if (AI == null) return;

        switch (GetCategory((uint)AI.ID))
        {
            case Category.champ:
                AddAllChamp(AI);
                break;
            case Category.ermenia:
                AddAllErmenia(AI);
                break;
            case Category.ignistar:
                AddAllIgnistar(AI);
                break;
            case Category.temis:
                AddAllKarina(AI);
                break;
            case Category.talima:
                AddAllTalrima(AI);
                break;
            case Category.kalston:
                AddAllKalston(AI);
                break;
        }
        ++m_nAllCollectionCount;
    }

    /// <summary>
    /// An entry whose id has no ActorInfo is dropped completely and reaches neither the category
    /// lists nor the map.
    /// </summary>
    public void AddMyCollection(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        if (CGO == null) return;

        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);

        if (AI == null) return;

        switch (GetCategory((uint)AI.ID))
        {
            case Category.champ:
                AddMyChamp(CGO);
                break;
            case Category.ermenia:
                AddMyErmenia(CGO);
                break;
            case Category.ignistar:
                AddMyIgnistar(CGO);
                break;
            case Category.temis:
                AddMyKarina(CGO);
                break;
            case Category.talima:
                AddMyTalrima(CGO);
                break;
            case Category.kalston:
                AddMyKalston(CGO);
                break;
        }

        // Map rule: a stored entry that is not mastered is replaced by the incoming one, while a
        // mastered entry is kept and the incoming one is ignored. For example, if stored 101 has
        // MaxLv true and a new 101 arrives with false, the map keeps the mastered one.
        if (m_mapMyCollect.ContainsKey(CGO.Id))
        {
            P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK value;

            if (m_mapMyCollect.TryGetValue(CGO.Id, out value) && !value.MaxLv)
            {
                m_mapMyCollect.Remove(CGO.Id);
                m_mapMyCollect.Add(CGO.Id, CGO);
            }
        }
        else
            m_mapMyCollect.Add(CGO.Id, CGO);

    }

    /// <summary>
    /// Returns a new list, so callers may modify it without affecting the map; the order follows
    /// dictionary enumeration.
    /// </summary>
    public void SortedMyCollect(out List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> list)
    {
        list = new List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>();
        list.AddRange(m_mapMyCollect.Values);
    }

    public bool IsHave(uint iProtoID)
    {
        P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO;
        // When the id is missing, TryGetValue leaves CGO null, which gives false.
        m_mapMyCollect.TryGetValue(iProtoID, out CGO);
        if (null == CGO)
            return false;
        return true;
    }

    public bool IsMaster(uint iProtoID)
    {
        P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO;
        m_mapMyCollect.TryGetValue(iProtoID, out CGO);
        if (null == CGO)
            return false;
        return CGO.MaxLv;
    }

    /// <summary>
    /// Counts mastered ids on one page, and returns 0 for a missing page. Zero slots are not
    /// filtered, but they count only if the map holds an entry with id 0. For example, ids {101, 0,
    /// 102} with only 101 mastered give 1.
    /// </summary>
    public int GetMasterCount(Category category, int nPage)
    {
        int nCount = 0;

        CollectionInfo ci = GetCollectionInfo(category, nPage);

        if ( ci == null || ci.SortedIdList == null)
            return 0;

        for (int i = 0; i < ci.SortedIdList.Count; ++i)
        {
            if (IsMaster((uint)ci.SortedIdList[i]))
                ++nCount;
        }

        return nCount;
    }

    public bool IsPageAllMaster(Category category, int nPage)
    {
        bool isAllMaster = true;

        CollectionInfo ci = GetCollectionInfo(category, nPage);

        // A missing page is never all-mastered. Zero slots are empty and are skipped.
        if (ci == null || ci.SortedIdList == null)
            return false;

        for (int i = 0; i < ci.SortedIdList.Count; ++i )
        {
            // A page whose slots are all zero never fails this test, so it reports true.
            if (ci.SortedIdList[i] != 0 && !IsMaster((uint)ci.SortedIdList[i]))
                return isAllMaster = false;
        }

        return isAllMaster;
    }

    /// <summary>
    /// Checks each of the four slot pairs independently; a zero serial means the slot is empty and
    /// is skipped.
    /// </summary>
    public void CheckMaster(ulong champSerial, uint champLevel, ulong minim1Serial, uint minim1Level, ulong minim2Serial, uint minim2Level, ulong minim3Serial, uint minim3Level)
    {
        CheckMaster(champSerial, champLevel);
        CheckMaster(minim1Serial, minim1Level);
        CheckMaster(minim2Serial, minim2Level);
        CheckMaster(minim3Serial, minim3Level);
    }

    /// <summary>
    /// Whether the character is at max level is decided by ActorManager.IsMaxLevel from the
    /// character record and its actor data.
    /// </summary>
    void CheckMaster(ulong serial, uint lvl)
    {
        if (serial == 0)
            return;

        CharacterInfoWrapper CIW = MonoSingleton<ActorManager>.Instance.GetCharacterInfo(serial);
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)(CIW.Id));

        if (MonoSingleton<ActorManager>.Instance.IsMaxLevel(CIW, AI))
            AddMaster((uint)(CIW.Id));

    }

    /// <summary>
    /// Only entries already in the map are flagged; an id that was never added through
    /// AddMyCollection is ignored, so mastery cannot create an entry. The flag is set on the object
    /// held in the map, and nothing else is updated here.
    /// </summary>
    void AddMaster(uint id)
    {
        P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO;
        m_mapMyCollect.TryGetValue(id, out CGO);

        if (null == CGO)
            return;

        CGO.MaxLv = true;
    }

    /// <summary>
    /// The entry is filed under its actor's rank, after any older entry with the same id in that
    /// rank list has been removed, so the list holds at most one entry per id.
    /// </summary>
    void AddMyChamp(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);
        if (AI == null)
            return;

        List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> lstContinetCollect = SortedMyChampGradeList(AI.RankType);

        if (lstContinetCollect != null)
        {
            // Iterates backwards so removing an element does not shift the indexes still to be
            // visited.
            for (int i = lstContinetCollect.Count - 1; i >= 0; --i)
            {
                if (lstContinetCollect[i].Id == CGO.Id)
                {
                    // The incoming book entry keeps mastery if either it or the stored entry
                    // is mastered, before the old one is dropped.
                    CGO.MaxLv = (CGO.MaxLv || lstContinetCollect[i].MaxLv);
                    m_MyCollection[(int)Category.champ].RemoveObject(AI.RankType, lstContinetCollect[i]);
                }
            }
        }

        m_MyCollection[(int)Category.champ].AddObject(AI.RankType, CGO);
    }

    /// <summary>
    /// Each catalog actor goes into both the rank bucket and the flat list; loading the same actor
    /// twice would list it twice.
    /// </summary>
    void AddAllChamp(ActorInfo AI)
    {
        m_AllCollection[(int)Category.champ].AddObject(AI.RankType, AI);
        SortedChampList.Add(AI);
    }

    /// <summary>
    /// Same replace-and-merge procedure as AddMyChamp, on the ermenia bucket.
    /// </summary>
    void AddMyErmenia(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);
        if (AI == null)
            return;

        List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> lstContinetCollect = SortedMyErmeniaGradeList(AI.RankType);

        if (lstContinetCollect != null)
        {
            for (int i = lstContinetCollect.Count - 1; i >= 0; --i)
            {
                if (lstContinetCollect[i].Id == CGO.Id)
                {
                    // Mastery is never lost on re-add: true from either the new entry or the old
                    // one survives.
                    CGO.MaxLv = (CGO.MaxLv || lstContinetCollect[i].MaxLv);
                    m_MyCollection[(int)Category.ermenia].RemoveObject(AI.RankType, lstContinetCollect[i]);
                }
            }
        }

        m_MyCollection[(int)Category.ermenia].AddObject(AI.RankType, CGO);
    }

    void AddAllErmenia(ActorInfo AI)
    {
        m_AllCollection[(int)Category.ermenia].AddObject(AI.RankType, AI);
        SortedErmeniaList.Add(AI);
    }

    /// <summary>
    /// Same procedure on the ignistar bucket. Only the rank list of the actor's current RankType is
    /// searched for duplicates.
    /// </summary>
    void AddMyIgnistar(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);
        if (AI == null)
            return;

        List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> lstContinetCollect = SortedMyIgnistarGradeList(AI.RankType);

        if (lstContinetCollect != null)
        {
            for (int i = lstContinetCollect.Count - 1; i >= 0; --i)
            {
                if (lstContinetCollect[i].Id == CGO.Id)
                {
                    CGO.MaxLv = (CGO.MaxLv || lstContinetCollect[i].MaxLv);
                    m_MyCollection[(int)Category.ignistar].RemoveObject(AI.RankType, lstContinetCollect[i]);
                }
            }
        }
        m_MyCollection[(int)Category.ignistar].AddObject(AI.RankType, CGO);
    }

    void AddAllIgnistar(ActorInfo AI)
    {
        m_AllCollection[(int)Category.ignistar].AddObject(AI.RankType, AI);
        SortedIgnistarList.Add(AI);
    }

    /// <summary>
    /// Same procedure, filed under Category.temis.
    /// </summary>
    void AddMyKarina(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);
        if (AI == null)
            return;

        List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> lstContinetCollect = SortedMyKarinaGradeList(AI.RankType);

        if (lstContinetCollect != null)
        {
            for (int i = lstContinetCollect.Count - 1; i >= 0; --i)
            {
                if (lstContinetCollect[i].Id == CGO.Id)
                {
                    CGO.MaxLv = (CGO.MaxLv || lstContinetCollect[i].MaxLv);
                    m_MyCollection[(int)Category.temis].RemoveObject(AI.RankType, lstContinetCollect[i]);
                }
            }
        }
        m_MyCollection[(int)Category.temis].AddObject(AI.RankType, CGO);
    }

    void AddAllKarina(ActorInfo AI)
    {
        m_AllCollection[(int)Category.temis].AddObject(AI.RankType, AI);
        SortedKarinaList.Add(AI);
    }

    /// <summary>
    /// Same procedure on the talima bucket.
    /// </summary>
    void AddMyTalrima(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);
        if (AI == null)
            return;

        List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> lstContinetCollect = SortedMyTalrimaGradeList(AI.RankType);

        if (lstContinetCollect != null)
        {
            for (int i = lstContinetCollect.Count - 1; i >= 0; --i)
            {
                if (lstContinetCollect[i].Id == CGO.Id)
                {
                    CGO.MaxLv = (CGO.MaxLv || lstContinetCollect[i].MaxLv);
                    m_MyCollection[(int)Category.talima].RemoveObject(AI.RankType, lstContinetCollect[i]);
                }
            }
        }
        m_MyCollection[(int)Category.talima].AddObject(AI.RankType, CGO);
    }

    void AddAllTalrima(ActorInfo AI)
    {
        m_AllCollection[(int)Category.talima].AddObject(AI.RankType, AI);
        SortedTalrimaList.Add(AI);
    }

    /// <summary>
    /// Same procedure on the kalston bucket.
    /// </summary>
    void AddMyKalston(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK CGO)
    {
        ActorInfo AI = MonoSingleton<ActorManager>.Instance.GetActorInfo(CGO.Id);
        if (AI == null)
            return;

        List<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> lstContinetCollect = SortedMyKalstonGradeList(AI.RankType);

        if (lstContinetCollect != null)
        {
            for (int i = lstContinetCollect.Count - 1; i >= 0; --i)
            {
                if (lstContinetCollect[i].Id == CGO.Id)
                {
                    CGO.MaxLv = (CGO.MaxLv || lstContinetCollect[i].MaxLv);
                    m_MyCollection[(int)Category.kalston].RemoveObject(AI.RankType, lstContinetCollect[i]);
                }
            }
        }
        m_MyCollection[(int)Category.kalston].AddObject(AI.RankType, CGO);
    }

    void AddAllKalston(ActorInfo AI)
    {
        m_AllCollection[(int)Category.kalston].AddObject(AI.RankType, AI);
        SortedKalstonList.Add(AI);
    }

    /// <summary>
    /// This counts catalog actors, not owned entries, and nothing in this class resets it.
    /// </summary>
    public int GetAllCollectionCount()
    {
        return m_nAllCollectionCount;
    }

    /// <summary>
    /// Resets only the owned side. The catalog, the table, MyCollectRewardList and NewCheck are
    /// left unchanged, so the table does not need to be reloaded.
    /// </summary>
    public void ClearMyCollection()
    {
        // Fresh empty buckets replace the old ones, so GetList returns null for every rank until
        // new entries are added.
        m_MyCollection = null;
        m_mapMyCollect.Clear();

        m_MyCollection = new ContinetCollect<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>[(int)Category.count];
        for (int i = 0; i < (int)Category.count; ++i)
        {
            m_MyCollection[i] = new ContinetCollect<P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>();
        }
    }

    /// <summary>
    /// Builds an entry through the protobuf-style builder. With no arguments it gives id 0 and not
    /// mastered.
    /// </summary>
    public P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK GetDefaultBookObject(uint id = 0, bool MaxLv = false)
    {
        P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.Builder builder = P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.CreateBuilder();

        builder.SetId(id);
        builder.SetMaxLv(MaxLv);

        return builder.Build();
    }

    /// <summary>
    /// Groups items by rank. The list for a rank is created on its first AddObject, so GetList
    /// returns null, not an empty list, for a rank never added.
    /// </summary>
    class ContinetCollect<T>
    {
        Dictionary<Constants.RankType, List<T>> m_maplstCollect;

        public ContinetCollect()
        {
            m_maplstCollect = new Dictionary<Constants.RankType, List<T>>();
        }

        /// <summary>
        /// Duplicates are not checked here; callers that need one entry per id must remove the old
        /// entry first, as the AddMy* methods do.
        /// </summary>
        public void AddObject(Constants.RankType rank, T Obj)
        {
            List<T> lstCollect;
            m_maplstCollect.TryGetValue(rank, out lstCollect);

            if (lstCollect != null)
            {
                lstCollect.Add(Obj);
            }
            else
            {
                // List<T> 가 null인 케이스 처리
                lstCollect = new List<T>();
                lstCollect.Add(Obj);
                m_maplstCollect.Add(rank, lstCollect);
            }
        }

        /// <summary>
        /// List.Remove removes only the first element equal to Obj. A rank with no list, or an item
        /// not in it, is a no-op.
        /// </summary>
        public void RemoveObject(Constants.RankType rank, T Obj)
        {
            List<T> lstCollect;
            m_maplstCollect.TryGetValue(rank, out lstCollect);

            if (lstCollect != null)
            {
                lstCollect.Remove(Obj);
            }
        }

        /// <summary>
        /// The live internal list is returned, so changes made by the caller show up in this
        /// bucket.
        /// </summary>
        public List<T> GetList(Constants.RankType rank)
        {
            List<T> lstCollect;
            m_maplstCollect.TryGetValue(rank, out lstCollect);

            return lstCollect;
        }
    }
}
