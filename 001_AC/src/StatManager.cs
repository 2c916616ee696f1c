/*
 * Reads four tables once in Init, derives each level's level-up experience and running
 * reinforcement multipliers, then answers lookups from those collections. These lookups cover the
 * level and in-level progress for a total experience, an actor's stat for a level and
 * reinforcement, and an item option's reinforced value. Lookups read only what Init stored, so
 * before Init experience lookups give 0, ComputeLevel gives 1 and GetActorStat gives the actor's
 * base value.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 레벨, 경험치, 능력치 규칙. 경험치(ExpInfo), 레벨별 능력치(StatInfo), 강화 배수(ReinforcementInfo),
/// 속성 상성(AttributeInfo) 테이블을 읽는다. 경험치는 모두 누적값이다.
/// </summary>
public class StatManager : MonoSingleton<StatManager>
{
	List<ExpInfo>								m_listExpInfo = new List<ExpInfo>();
	/// <summary>
	/// Keyed by table level; a repeated level keeps the row read last.
	/// </summary>
	Dictionary<int, StatInfo>					m_mapStatInfo = new Dictionary<int, StatInfo>();
	Dictionary<int, ReinforcementInfo>			m_mapReinforcementInfo = new Dictionary<int, ReinforcementInfo>();
	Dictionary<int, AttributeInfo>				m_mapAttributeInfo = new Dictionary<int, AttributeInfo>();

	public override void Init()
	{
		base.Init();

		LoadExpTable("ExpTable.bytes");
		LoadStatTable("StatTable.bytes");
		LoadReinforcementTable("ReinforceTable.bytes");
		LoadAttributeTable("AttributeTable.bytes");
	}

	void LoadExpTable(string strPath)
	{
		foreach (string[] row in SQLiteManager.Instance.ReadSQLiteFile(strPath, false))
		{
			// Rows with any other column count are dropped without notice.
			if (row.Length == (int)ExpInfo.TableColumn.ColumnCount)
				m_listExpInfo.Add(new ExpInfo(row));
		}

		// Sorting first matters: the next loop pairs rows by list position, not by level number.
		m_listExpInfo.Sort((a, b) => a.Level.CompareTo(b.Level));
		for (int i = 0; i < m_listExpInfo.Count; ++i)
		{
			// Each row gets the row after it, or null for the highest; with levels 1, 2, 4, level
			// 2 is paired with 4.
			m_listExpInfo[i].ComputeLevelUpExp(i + 1 < m_listExpInfo.Count ? m_listExpInfo[i + 1] : null);
		}
	}

	void LoadStatTable(string strPath)
	{
		foreach (string[] row in SQLiteManager.Instance.ReadSQLiteFile(strPath, false))
		{
			if (row.Length != (int)StatInfo.StatTableColumn.ColumnCount)
				continue;
			StatInfo info = new StatInfo(row);
			m_mapStatInfo[info.Level] = info;
		}
	}

	void LoadReinforcementTable(string strPath)
	{
		List<ReinforcementInfo> list = new List<ReinforcementInfo>();
		foreach (string[] row in SQLiteManager.Instance.ReadSQLiteFile(strPath, false))
		{
			if (row.Length == (int)ReinforcementInfo.TableColumn.ColumnCount)
				list.Add(new ReinforcementInfo(row));
		}

		// 배수는 낮은 강화부터 차례로 누적한다.
		list.Sort((a, b) => a.Reinforcement.CompareTo(b.Reinforcement));
		ReinforcementInfo last = null;
		foreach (ReinforcementInfo info in list)
		{
			// The first row gets null; each later row gets the previous one, already accumulated.
			info.AccumulateStatMultiplier(last);
			// Only exact reinforcement levels are stored, so an ELv missing from the table applies
			// no multiplier in GetActorStat or GetItemStat.
			m_mapReinforcementInfo[info.Reinforcement] = info;
			last = info;
		}
	}

	void LoadAttributeTable(string strPath)
	{
		foreach (string[] row in SQLiteManager.Instance.ReadSQLiteFile(strPath, false))
		{
			if (row.Length != (int)AttributeInfo.TableColumn.Count)
				continue;
			AttributeInfo info = new AttributeInfo(row);
			m_mapAttributeInfo[AttributeKey(info.Attribute, info.ModeType)] = info;
		}
	}

	static int AttributeKey(Constants.AttributeType attributeType, AttributeInfo.Mode_Type modeType)
	{
		// Example: mode 2 with attribute 3 gives key 203. Keys stay distinct only while attribute
		// values lie within 0 to 99.
		return (int)modeType * 100 + (int)attributeType;
	}

	public AttributeInfo GetAttributeInfo(Constants.AttributeType attributeType, AttributeInfo.Mode_Type modeType)
	{
		AttributeInfo info = null;
		m_mapAttributeInfo.TryGetValue(AttributeKey(attributeType, modeType), out info);
		return info;
	}

	#region Exp
	public ExpInfo GetExpInfo(uint level)
	{
		return m_listExpInfo.Find(x => x.Level == level);
	}

	/// <summary>
	/// 그 레벨이 시작되는 누적 경험치.
	/// </summary>
	public uint GetStartExp(uint level, Constants.ExpType expType)
	{
		ExpInfo info = GetExpInfo(level);
		return info == null ? 0 : info.AccumulatedExps[(int)expType];
	}

	/// <summary>
	/// 그 레벨에서 다음 레벨까지 필요한 경험치. 마지막 레벨은 0.
	/// </summary>
	public uint GetLevelUpExp(uint level, Constants.ExpType expType)
	{
		return GetLevelUpExp(GetExpInfo(level), expType);
	}

	public uint GetLevelUpExp(ExpInfo expInfo, Constants.ExpType expType)
	{
		return expInfo == null ? 0 : expInfo.LevelUpExps[(int)expType];
	}

	/// <summary>
	/// 누적 경험치에 맞는 레벨: 시작 경험치가 누적 경험치 이하인 가장 높은 레벨.
	/// </summary>
	public uint ComputeLevel(uint totalExp, Constants.ExpType expType)
	{
		// Stays 1 if the table is empty or its first row already starts above totalExp.
		uint level = 1;
		foreach (ExpInfo info in m_listExpInfo)
		{
			// Example: start exps 0, 100, 250 and totalExp 180 take level 1, then 2, and stop at
			// 250, giving 2.
			if (info.AccumulatedExps[(int)expType] > totalExp)
				break;
			level = info.Level;
		}
		return level;
	}

	public uint ComputeExpInLevel(ExpInfo expInfo, uint totalExp, Constants.ExpType expType)
	{
		uint startExp = expInfo.AccumulatedExps[(int)expType];
		// Clamped to 0 instead of wrapping below zero when totalExp is under the level's start.
		return totalExp > startExp ? totalExp - startExp : 0;
	}

	public bool IsLevelUp(uint exp, uint gainExp, Constants.ExpType expType)
	{
		return ComputeLevel(exp + gainExp, expType) > ComputeLevel(exp, expType);
	}

	/// <summary>
	/// 지금 레벨 안에서의 진행률(0~1). 마지막 레벨은 1.
	/// </summary>
	public float GetExpRatio(uint totalExp, Constants.ExpType expType)
	{
		ExpInfo info = GetExpInfo(ComputeLevel(totalExp, expType));
		uint levelUpExp = GetLevelUpExp(info, expType);
		// Zero when the level has no row or no next level; returning 1 also keeps the division
		// below from dividing by zero.
		if (levelUpExp == 0)
			return 1f;
		// Example: a level starting at 100 that needs 150, with totalExp 180, gives 80 / 150,
		// about 0.53.
		return (float)ComputeExpInLevel(info, totalExp, expType) / levelUpExp;
	}
	#endregion

	#region Stat
	/// <summary>
	/// 능력치 테이블은 등급이 이어지는 하나의 레벨 축이다. 등급의 첫 줄이 그 등급의 1레벨이므로
	/// 캐릭터 레벨에 그 앞의 줄 수를 더한 것이 테이블 레벨(원래 레벨)이다. 몬스터는 그대로다.
	/// </summary>
	public int GetOriginLevel(uint level, ActorInfo actorInfo)
	{
		// Null actors and any main type ordered after Minimon keep the level as given.
		if (actorInfo == null || actorInfo.ActorMainType > Constants.ActorMainType.Minimon)
			return (int)level;

		bool champ = actorInfo.ActorMainType == Constants.ActorMainType.Champ;
		int firstLevel = int.MaxValue;
		foreach (StatInfo info in m_mapStatInfo.Values)
		{
			Constants.RankType grade = champ ? info.ChampGrade : info.MinimonGrade;
			// Finds the lowest table level whose champ or minimon grade matches the actor's rank;
			// every call scans all rows.
			if (grade == actorInfo.RankType && info.Level < firstLevel)
				firstLevel = info.Level;
		}
		// Example: if that rank's first row is level 21, level 5 maps to 25; no matching row keeps
		// the level.
		return firstLevel == int.MaxValue ? (int)level : firstLevel - 1 + (int)level;
	}

	/// <summary>
	/// 액터 능력치 = (기본값 + 테이블 레벨의 능력치 x 배수%) x 강화 배수.
	/// </summary>
	public int GetActorStat(uint level, Constants.StatType statType, ActorInfo actorInfo, uint ELv = 0)
	{
		if (actorInfo == null)
			return 0;

		int index = (int)statType;
		float stat = actorInfo.Stat[index];

		StatInfo statInfo = null;
		if (m_mapStatInfo.TryGetValue(GetOriginLevel(level, actorInfo), out statInfo))
			stat += GetTableStat(statInfo, actorInfo)[index] * actorInfo.StatMultiplier[index] * 0.01f;

		ReinforcementInfo reinforcementInfo = null;
		if (ELv > 0 && m_mapReinforcementInfo.TryGetValue((int)ELv, out reinforcementInfo))
		{
			// Champs use the champ multiplier; every other main type, monsters included, uses the
			// minimon one.
			stat *= actorInfo.ActorMainType == Constants.ActorMainType.Champ ?
				reinforcementInfo.AccumulatedChampMultiplier : reinforcementInfo.AccumulatedMinimonMultiplier;
		}

		// Mathf.RoundToInt rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
		return Mathf.RoundToInt(stat);
	}

	public int GetActorStatGap(uint level, Constants.StatType statType, ActorInfo actorInfo, uint ELv, uint prevELv)
	{
		return GetActorStat(level, statType, actorInfo, ELv) - GetActorStat(level, statType, actorInfo, prevELv);
	}

	static int[] GetTableStat(StatInfo statInfo, ActorInfo actorInfo)
	{
		switch (actorInfo.ActorMainType)
		{
		case Constants.ActorMainType.Champ:
			// Any category other than Attack or Defense takes the hybrid row, here and for
			// minimons.
			if (actorInfo.Category == Constants.ActorCategory.Attack)
				return statInfo.AttackTypeChampStat;
			if (actorInfo.Category == Constants.ActorCategory.Defense)
				return statInfo.DefenseTypeChampStat;
			return statInfo.HybridTypeChampStat;
		case Constants.ActorMainType.Minimon:
			if (actorInfo.Category == Constants.ActorCategory.Attack)
				return statInfo.AttackTypeMinimonStat;
			if (actorInfo.Category == Constants.ActorCategory.Defense)
				return statInfo.DefenseTypeMinimonStat;
			return statInfo.HybridTypeMinimonStat;
		}

		// Reached for every main type other than Champ and Minimon; subtypes not listed take the
		// plain monster row.
		switch (actorInfo.ActorSubType)
		{
		case Constants.ActorSubType.BossMonster:
			return statInfo.MidBossStat;
		case Constants.ActorSubType.LandBossMonster:
		case Constants.ActorSubType.WorldBossMonster:
			return statInfo.BossStat;
		}
		return statInfo.MonsterStat;
	}

	/// <summary>
	/// 장비 옵션 값에 강화 배수를 곱한다.
	/// </summary>
	public int GetItemStat(int value, uint ELv = 0)
	{
		ReinforcementInfo reinforcementInfo = null;
		// Same lookup rule as for actors, with the item multiplier and the same rounding.
		if (ELv > 0 && m_mapReinforcementInfo.TryGetValue((int)ELv, out reinforcementInfo))
			return Mathf.RoundToInt(value * reinforcementInfo.AccumulatedItemMultiplier);
		return value;
	}
	#endregion
}
