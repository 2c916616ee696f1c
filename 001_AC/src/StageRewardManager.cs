/*
 * Loads reward tables through the SQLiteManager singleton when StageRewardManager initialises,
 * then answers lookups on them: reward definitions by code, and the characters a stage can give.
 * Init reads three files in turn. Each loader skips any row whose cell count differs from the
 * expected one, so malformed rows drop out without notice. StageRewardInfo parses a wider
 * per-stage reward row into typed fields by the positions in its Column enum. The lookups scan the
 * lists in load order and return matches in that order.
 */
using UnityEngine;
using System.Collections.Generic;

public class StageRewardInfo
{
	/// <summary>
	/// Cells are read by these positions, so a row needs every column up to DropPCubeBossRate.
	/// Comment, ItemRate and GoldRate sit in the row but are not stored.
	/// </summary>
	public enum Column
	{
		ID = 0,
		Comment,
		ClearExp,									// 기본 경험치
		ClearGold,									// 기본 골드
		LimitGainGold,								// 한스테이지에서 획득하지만 저장하지는 않는 최대 골드량
		MonsterDropItemCount,						// 몬스터 아이템 드랍 확률
		MonsterDropItemMinAmount,					// 몬스터 아이템 드랍 최소
		MonsterDropItemMaxAmount,					// 몬스터 아이템 드랍 최대
		MidBossDropItemCount,						// 미드 보스 아이템 드랍 확률
		MidBossDropItemMinAmount,					// 미드 보스 아이템 드랍 최소
		MidBossDropItemMaxAmount,					// 미드 보스 아이템 드랍 최대
		BossDropItemCount,							// 보스 아이템 드랍 확률
		BossDropItemMinAmount,						// 보스 아이템 드랍 최소
		BossDropItemMaxAmount,						// 보스 아이템 드랍 최대
		CharacterDropRate,							// 캐릭터드랍율
		ItemRate,									// 아이템 드랍율
		GoldRate,									// 골드 드랍율
		Grade1DropRateChar,							// 캐릭터 드랍 1등급 
		Grade2DropRateChar,							// 캐릭터 드랍 2등급
		Grade3DropRateChar,							// 캐릭터 드랍 3등급
		Grade4DropRateChar,							// 캐릭터 드랍 4등급
		Grade5DropRateChar,							// 캐릭터 드랍 5등급
		Grade6DropRateChar,							// 캐릭터 드랍 6등급
		Grade1DropRateItem,							// 아이템드랍 1등급
		Grade2DropRateItem,							// 아이템드랍 2등급
		Grade3DropRateItem,							// 아이템 드랍 3등급
		Grade4DropRateItem,							// 아이템 드랍 4등급
		Grade5DropRateItem,							// 아이템 드랍 5등급
		Grade6DropRateItem,							// 아이템 드랍 6등급
		HousingDropRate,							// 하우징타일 드랍율
		HousingSet,									// 하우징 묶음
		DropCubeMaxCount,							// 스테이지 내에서 골드큐브로 얻을 수 있는 골드량
		DropCubeMonsterRate,						// 스테이지 내에서 몬스터가 골드 큐브로 드랍할 골드
		DropCubeBossRate,							// 스테이지 내에서 보스가 골드 큐브로 드랍할 골드
		DropPCubeMaxCount,							// 스테이지 내에서 골드큐브로 얻을 수 있는 골드량
		DropPCubeMonsterRate,						// 스테이지 내에서 몬스터가 골드 큐브로 드랍할 골드
		DropPCubeBossRate,							// 스테이지 내에서 보스가 골드 큐브로 드랍할 골드
		ColumnCount,
	};	

	public int		ID;
	
	public int		ClearExp;
	public int		ClearGold;
	public int		LimitGainGold;

	public uint		MonsterDropItemCount;
	public int		MonsterDropItemMinAmount;
	public int		MonsterDropItemMaxAmount;

	public uint		MidBossDropItemCount;
	public int		MidBossDropItemMinAmount;
	public int		MidBossDropItemMaxAmount;

	public uint		BossDropItemCount;
	public int		BossDropItemMinAmount;
	public int		BossDropItemMaxAmount;

	public int		CharacterDropRate;
	/// <summary>
	/// Seven slots, so the grade number is the index: slot 0 stays 0 and slots 1 to 6 hold grades 1
	/// to 6.
	/// </summary>
	public int[]	GradeDropRateChar = new int[7];
	public int[]	GradeDropRateItem = new int[7];

	public int		HousingDropRate;
	public int		HousingSet;

	public uint		DropCubeMaxCount;			// 최대 드랍수
	public int		DropCubeMonsterRate;		// 드랍 확률
	public int		DropCubeBossRate;			// 드랍 확률

	public uint		DropPCubeMaxCount;			// 최대 드랍수
	public int		DropPCubeMonsterRate;		// 드랍 확률
	public int		DropPCubeBossRate;			// 드랍 확률

	/// <summary>
	/// Convert.ToInt32 and ToUInt32 throw on non-numeric text, and ToUInt32 also throws on a
	/// negative value, so one bad cell aborts construction of the whole record.
	/// </summary>
	public StageRewardInfo(string[] arrInfo) 
	{
		ID				= System.Convert.ToInt32(arrInfo[(int)Column.ID]);

		ClearExp		= System.Convert.ToInt32(arrInfo[(int)Column.ClearExp]);
		ClearGold		= System.Convert.ToInt32(arrInfo[(int)Column.ClearGold]);
		LimitGainGold	= System.Convert.ToInt32(arrInfo[(int)Column.LimitGainGold]);

		MonsterDropItemCount		= System.Convert.ToUInt32(arrInfo[(int)Column.MonsterDropItemCount]);
		MonsterDropItemMinAmount	= System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemMinAmount]);
		MonsterDropItemMaxAmount	= System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemMaxAmount]);
		
		MidBossDropItemCount		= System.Convert.ToUInt32(arrInfo[(int)Column.MidBossDropItemCount]);
		MidBossDropItemMinAmount	= System.Convert.ToInt32(arrInfo[(int)Column.MidBossDropItemMinAmount]);
		MidBossDropItemMaxAmount	= System.Convert.ToInt32(arrInfo[(int)Column.MidBossDropItemMaxAmount]);
		
		BossDropItemCount			= System.Convert.ToUInt32(arrInfo[(int)Column.BossDropItemCount]);
		BossDropItemMinAmount		= System.Convert.ToInt32(arrInfo[(int)Column.BossDropItemMinAmount]);
		BossDropItemMaxAmount		= System.Convert.ToInt32(arrInfo[(int)Column.BossDropItemMaxAmount]);

		CharacterDropRate = System.Convert.ToInt32(arrInfo[(int)Column.CharacterDropRate]);
		// Slot 0 is fixed at 0, so a lookup for grade 3 reads GradeDropRateChar[3] without
		// subtracting one.
		GradeDropRateChar[0] = 0;
		GradeDropRateChar[1] = System.Convert.ToInt32(arrInfo[(int)Column.Grade1DropRateChar]);
		GradeDropRateChar[2] = System.Convert.ToInt32(arrInfo[(int)Column.Grade2DropRateChar]);
		GradeDropRateChar[3] = System.Convert.ToInt32(arrInfo[(int)Column.Grade3DropRateChar]);
		GradeDropRateChar[4] = System.Convert.ToInt32(arrInfo[(int)Column.Grade4DropRateChar]);
		GradeDropRateChar[5] = System.Convert.ToInt32(arrInfo[(int)Column.Grade5DropRateChar]);
		GradeDropRateChar[6] = System.Convert.ToInt32(arrInfo[(int)Column.Grade6DropRateChar]);
		GradeDropRateItem[0] = 0;
		GradeDropRateItem[1] = System.Convert.ToInt32(arrInfo[(int)Column.Grade1DropRateItem]);
		GradeDropRateItem[2] = System.Convert.ToInt32(arrInfo[(int)Column.Grade2DropRateItem]);
		GradeDropRateItem[3] = System.Convert.ToInt32(arrInfo[(int)Column.Grade3DropRateItem]);
		GradeDropRateItem[4] = System.Convert.ToInt32(arrInfo[(int)Column.Grade4DropRateItem]);
		GradeDropRateItem[5] = System.Convert.ToInt32(arrInfo[(int)Column.Grade5DropRateItem]);
		GradeDropRateItem[6] = System.Convert.ToInt32(arrInfo[(int)Column.Grade6DropRateItem]);
		HousingDropRate = System.Convert.ToInt32(arrInfo[(int)Column.HousingDropRate]);
		HousingSet = System.Convert.ToInt32(arrInfo[(int)Column.HousingSet]);

		DropCubeMaxCount	= System.Convert.ToUInt32(arrInfo[(int)Column.DropCubeMaxCount]);
		DropCubeMonsterRate	= System.Convert.ToInt32(arrInfo[(int)Column.DropCubeMonsterRate]);
		DropCubeBossRate	= System.Convert.ToInt32(arrInfo[(int)Column.DropCubeBossRate]);

		DropPCubeMaxCount = System.Convert.ToUInt32(arrInfo[(int)Column.DropPCubeMaxCount]);
		DropPCubeMonsterRate = System.Convert.ToInt32(arrInfo[(int)Column.DropPCubeMonsterRate]);
		DropPCubeBossRate = System.Convert.ToInt32(arrInfo[(int)Column.DropPCubeBossRate]);
	}
}

public class StageRewardManager : MonoSingleton<StageRewardManager> {

	/// <summary>
	/// These are the exact cell counts each loader demands. A row of any other length is skipped.
	/// </summary>
	private const int RewardColumnCount = 6;
	private const int RewardCharColumnCount = 3;
	private const int RewardItemColumnCount = 3;

	List<RewardCharInfo>	m_listRewardCharInfo = new List<RewardCharInfo>();			
	List<RewardItemInfo>	m_listRewardItemInfo = new List<RewardItemInfo>();	
	List<RewardInfo>	m_listRewardInfo = new List<RewardInfo>();

	/// <summary>
	/// Calls base.Init first, then loads rewards, characters and items in that order. The lists are
	/// only ever appended to, so running Init again adds every row again.
	/// </summary>
	public override void Init() {
		base.Init();

		LoadRewardTable("RewardCodeUI.bytes");
		LoadCharTable("RewardCharTable.bytes");		// 챔프 인덱스
		LoadItemTable("RewardItemTable.bytes");		// 미니몬 인덱스
	}

	private void LoadRewardTable(string strPath) {
		List<string[]> listStageRewardInfo = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
		// Rows are taken in file order, and that order decides which row GetRewardInfo finds
		// first.
		for(int i=0; i<listStageRewardInfo.Count; ++i) {
			string[] arrStageRewardInfo = listStageRewardInfo[i];
			if (arrStageRewardInfo.Length != RewardColumnCount)
				continue;

			RewardInfo info = new RewardInfo(arrStageRewardInfo);

			try {
				m_listRewardInfo.Add(info);
			}
			catch (System.Exception e) {
				Debug.Log(string.Format("Except {0}", e));
			}
		}
	}
	
	private void LoadCharTable(string strPath) {
		List<string[]> listRewardCharInfo = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
		for(int i=0; i<listRewardCharInfo.Count; ++i) {
			string[] arrInfo = listRewardCharInfo[i];
			if (arrInfo.Length != RewardCharColumnCount)
				continue;
			
			RewardCharInfo rewardInfo = new RewardCharInfo(arrInfo);
			// A row is rejected and logged if its pair of ID and CharacterID is already loaded.
			// The same character may still appear under other IDs, and other characters may share
			// the same ID.
			if (m_listRewardCharInfo.Find(elem => elem.CharacterID == rewardInfo.CharacterID && elem.ID == rewardInfo.ID) == null) {
				try {
					m_listRewardCharInfo.Add(rewardInfo);
				}
				catch (System.Exception e) {
					Debug.Log(string.Format("Except {0}", e));
				}
			}
			else
				Debug.Log(string.Format("duplicated use ID : {0} CharacterID : {1}", rewardInfo.ID, rewardInfo.CharacterID));
		}
	}

	private void LoadItemTable(string strPath) {
		List<string[]> listRewardItemInfo = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
		for(int i=0; i<listRewardItemInfo.Count; ++i) {
			string[] arrInfo = listRewardItemInfo[i];
			if (arrInfo.Length != RewardItemColumnCount)
				continue;
			
			// Unlike the character table, item rows are added without any duplicate check.
			RewardItemInfo rewardInfo = new RewardItemInfo(arrInfo);
			
			try {
				m_listRewardItemInfo.Add(rewardInfo);
			}
			catch (System.Exception e) {
				Debug.Log(string.Format("Except {0}", e));
			}
		}
	}

	/// <summary>
	/// Linear scan comparing each row's Code with the enum's value. It returns the first match, or
	/// null when no row has that code.
	/// </summary>
	public RewardInfo GetRewardInfo(WelviVik.ERewardType rewardType)
	{
		for(int i=0; i<m_listRewardInfo.Count; ++i)
		{
			if(m_listRewardInfo[i].Code == (int)rewardType)
				return m_listRewardInfo[i];
		}

		return null;
	}

	// 스테이지에서 나올 수 있는 캐릭터
	public List<int> GetList(int StageID)
	{
		// A new list is built on each call, so callers may change it. It is empty when no row
		// matches.
		List<int> list = new List<int>();

		for(int i=0; i<m_listRewardCharInfo.Count; ++i)
		{
			// Each character ID appears at most once per stage, because duplicate ID and
			// CharacterID pairs were rejected at load.
			if(m_listRewardCharInfo[i].ID == StageID)
				list.Add(m_listRewardCharInfo[i].CharacterID);
		}

		return list;
	}
}
