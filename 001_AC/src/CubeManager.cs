using UnityEngine;
using System;
using System.Collections.Generic;
//
// 큐브 상자에 관련된 데이터 처리
// 

//! 큐브상자 정보
public class CubeCostInfo
{
    //! 정보 컬럼 정의
    public enum Column
    {
        Grade = 0,
        Cube = 1,
        Pcube = 2,
        Ucube = 3,
        Price = 4,
        
        /// <summary>
        /// A table row is accepted only if its field count equals this value.
        /// </summary>
        ColumnCount = 5
    };

    // Public Members
    public int Grade;
    /// <summary>
    /// Filled from the Cube column; CubeH comes from Pcube and Ori from Ucube.
    /// </summary>
    public int CubeM;
    public int CubeH;
    public int Ori;
    public int Price;

    //! constructor
    public CubeCostInfo(string[] arrInfo)
    {
        // Convert.ToInt32 throws on text that is not a number, so one malformed row in the table
        // stops the whole load.
        Grade = Convert.ToInt32(arrInfo[(int)Column.Grade]);
        CubeM = Convert.ToInt32(arrInfo[(int)Column.Cube]);
        CubeH = Convert.ToInt32(arrInfo[(int)Column.Pcube]);
        Ori = Convert.ToInt32(arrInfo[(int)Column.Ucube]);
        Price = Convert.ToInt32(arrInfo[(int)Column.Price]);
    }
}


//! 가챠의 큐브 사용에 대한 데이터 처리를 관리합니다.
public class CubeManager : MonoSingleton<CubeManager>
{
    Dictionary<int, CubeCostInfo> m_mapCubeCost;

    //! 소유중인 큐브들
    public uint HaveCubeNormal { get; private set; }
    public uint HaveCubePremium { get; private set; }
    public uint HaveOri { get; private set; }

    public CubeManager()
    {

    }

    //! 데이터 로딩(큐브상자의 갯수)
    public override void Init()
    {
        base.Init();

        // Init replaces the map, so calling Init again reloads the table into a fresh map without
        // duplicate-key errors.
        m_mapCubeCost = new Dictionary<int, CubeCostInfo>();

        LoadCostTable("CubeCostTable.bytes");
    }

    //! 큐브의 초기화(정보 받기 전 초기화)
    public void InitCube()
    {
        // Resets the counts before server values arrive; the Add methods only accumulate, so
        // skipping this reset would count cubes twice.
        HaveCubeNormal = 0;
        HaveCubePremium = 0;
        HaveOri = 0;
    }


    //! 큐브 증가
    public void AddCubeNormal(uint cubeN)
    {
        // 큐브 보유개수 증가
        HaveCubeNormal += cubeN;
    }

    public void AddCubePremium(uint cubeP)
    {
        // 프리미엄 큐브 보유개수 증가
        HaveCubePremium += cubeP;
    }

    public void AddOri(uint ori)
    {
        HaveOri += ori;
    }

    public void AddCube(uint cubeN, uint cubeP, uint ori)
    {
        // 큐브 보유개수 증가
        AddCubeNormal(cubeN);

        // 프리미엄 큐브 보유개수 증가
        AddCubePremium(cubeP);

        // 주얼 오브 오리진 보유개수 증가
        AddOri(ori);
    }


    //! 큐브 차감
    public void DelCube(uint cubeN, uint cubeP, uint ori)
    {
        // The counts are unsigned, so taking away more than is held wraps around to a very large
        // number instead of going negative; compare against the Have values before calling this.
        HaveCubeNormal -= cubeN;
        HaveCubePremium -= cubeP;
        HaveOri -= ori;
    }

    /// <summary>
    /// 큐브 가격 정보를 읽기
    /// </summary>
    void LoadCostTable(string strPath)
    {
        List<string[]> strList = SQLiteManager.Instance.ReadSQLiteFile(strPath, false);
        for (int i = 0, iMax = strList.Count; i < iMax; ++i)
        {
            string[] arrInfo = strList[i];
            if (arrInfo.Length != (int)CubeCostInfo.Column.ColumnCount)
            {
                // Rows with the wrong field count are skipped silently instead of failing the
                // load.
                continue;
            }

            CubeCostInfo cost = new CubeCostInfo(arrInfo);
            // Dictionary.Add throws on a duplicate key, so two rows with the same grade stop the
            // load.
            m_mapCubeCost.Add(cost.Grade, cost);
        }
    }


    //! 등급에 대한 비용 정보 반환
    public CubeCostInfo GetCostInfo(int grade)
    {
        CubeCostInfo cost;
        if (m_mapCubeCost.TryGetValue(grade, out cost) == false)
        {
            // Returns null for a grade that has no row in the table; callers must check for null.
            return null;
        }

        return cost;
    }

    //! 큐브를 이용해서 강화가 가능한지 혹은 불가능한지에 대한 처리
    public bool IsPossible(uint id)
    {
        // 나의 아이템 정보를 가져온다.
        ItemInfo item = ItemManager.Instance.GetItemInfo(id);
        if (item == null)
        {
            return false;
        }

        // The item grade is cast to int to match the table key.
        CubeCostInfo costInfo = CubeManager.Instance.GetCostInfo((int)item.Grade);
        if (costInfo == null)
        {
            return false;
        }

        // 큐브 보유개수를 체크
        if (costInfo.CubeM > HaveCubeNormal || costInfo.CubeH > HaveCubePremium || costInfo.Ori > HaveOri)
        {
            return false;
        }

        // 소지금을 체크
        if (costInfo.Price > (uint)AccountManager.Instance.Gold)
        {
            return false;
        }

        return true;
    }
}
