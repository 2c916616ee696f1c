/*
 * Loads skill, skill factor set and summon tables into ID-keyed dictionaries at Init. It then
 * tracks every active buff set, debuff set, over-time Dot and Trap in four lists, which Update
 * advances each frame with the game delta time. Skill use enters through AffectSkill, which
 * filters each of a skill's five factor-set slots and starts pooled SkillFactorSet objects that
 * land in the buff or debuff list. Entries leave a list either when Update sees them finished or
 * through the Remove methods, and each one goes back to its pool. A level change clears all four
 * lists. Init must run before any lookup or spawn, since the dictionaries and pools are created
 * there.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public class SkillManager : MonoSingleton<SkillManager>
{
    /// <summary>
    /// Static data keyed by ID, filled by the Load methods during Init; the lookups return null for
    /// IDs that are absent.
    /// </summary>
    Dictionary<int, SkillInfo> m_mapSkillInfo;
	Dictionary<int, SkillFactorSetInfo> m_mapSkillFactorSetInfo;
	Dictionary<int, SummonInfo> m_mapSummonInfo;


	/// <summary>
	/// Live effects, each spawned from the matching pool and despawned back to it on removal.
	/// Update and the Remove methods walk these lists from the end, so removing the current entry
	/// leaves the entries not yet visited in place.
	/// </summary>
	List<SkillFactorSet> m_listActivatedBuffSkillFactorSet = new List<SkillFactorSet>();
	List<SkillFactorSet> m_listActivatedDebuffSkillFactorSet = new List<SkillFactorSet>();
	List<Dot> m_listActivatedDot = new List<Dot>();

	List<Trap> m_listActivatedTrap = new List<Trap>();
	
	/// <summary>
	/// Pools for the objects in the lists above; entries are spawned from and despawned to them
	/// rather than allocated each time.
	/// </summary>
	ObjectPool<SkillFactorSet> m_plSkillFactorSet;
	ObjectPool<Dot> m_plDot;
	ObjectPool<Trap> m_plTrap;

	public override void Init()
	{
		base.Init();

		// Subscribed here and removed in OnDestroy, so a scene change clears every running effect
		// through ClearAllBuffSkill.
		GameManager.OnChangeLevel += OnChangeLevel;

		LoadSummonTable("SummonTable.bytes");
		LoadSkillFactorSetTable("SkillFactorSetTable.bytes");
		LoadSkillTable("SkillTable.bytes");

		// The pools are built after the tables, each with a size and the type's factory method.
		m_plSkillFactorSet = new ObjectPool<SkillFactorSet>(300, SkillFactorSet.CreateSkillFactorSet);
		m_plDot = new ObjectPool<Dot>(200, Dot.CreateDot);
		m_plTrap = new ObjectPool<Trap>(200, Trap.CreateTrap);
	}

	void OnDestroy()
	{
		// Unsubscribing stops the level-change event from calling into this component after it is
		// destroyed.
		GameManager.OnChangeLevel -= OnChangeLevel;
	}

	void OnChangeLevel(string sceneName)
	{
		ClearAllBuffSkill();
	}

	/// <summary>
	/// Empties all four effect lists, returning every object to its pool; called on each level
	/// change.
	/// </summary>
	public void ClearAllBuffSkill()
	{
		RemoveAllBuffSkillFactorSet();
		RemoveAllDebuffSkillFactorSet();
		RemoveAllDot();
		RemoveAllTrap();
	}

	public void RemoveAllBuffSkillFactorSet()
	{
		if (0 < m_listActivatedBuffSkillFactorSet.Count) {
			for (int index = m_listActivatedBuffSkillFactorSet.Count - 1; index >= 0; --index) {
				SkillFactorSet skillFactorSet = m_listActivatedBuffSkillFactorSet[index];
				// Passes true to Finish here, while the single-set removal path passes false.
				skillFactorSet.Finish(true);
				m_plSkillFactorSet.Despawn(skillFactorSet);
				m_listActivatedBuffSkillFactorSet.RemoveAt(index);
			}
		}
	}

	public void RemoveAllDebuffSkillFactorSet()
	{
		if (0 < m_listActivatedDebuffSkillFactorSet.Count) {
			for (int index = m_listActivatedDebuffSkillFactorSet.Count - 1; index >= 0; --index) {
				SkillFactorSet skillFactorSet = m_listActivatedDebuffSkillFactorSet[index];
				skillFactorSet.Finish(true);
				m_plSkillFactorSet.Despawn(skillFactorSet);
				m_listActivatedDebuffSkillFactorSet.RemoveAt(index);
			}
		}
	}

	/// <summary>
	/// Only calls Finish on the owner's Dots. They stay in the list until Update sees IsFinish and
	/// removes them.
	/// </summary>
	public void RemoveDot(Actor owner)
	{
		if (0 < m_listActivatedDot.Count) {
			for (int index = m_listActivatedDot.Count - 1; index >= 0; --index) {
				Dot dot = m_listActivatedDot[index];
				
				if (dot.IsOwner(owner)) {
					dot.Finish();
				}
			}
		}
	}

	public void RemoveAllDot()
	{
		if (0 < m_listActivatedDot.Count) {
			for (int index = m_listActivatedDot.Count - 1; index >= 0; --index) {
				Dot dot = m_listActivatedDot[index];
				// Unlike RemoveDot, this despawns and removes each Dot at once instead of waiting
				// for Update.
				RemoveDOTandHOT(dot);
			}
		}
	}

	public void RemoveAllTrap()
	{
		if (0 < m_listActivatedTrap.Count) {
			for (int index = m_listActivatedTrap.Count - 1; index >= 0; --index) {
				Trap trap = m_listActivatedTrap[index];
				RemoveTrap(trap);
			}
		}
	}
	
	void LoadSkillTable(string strPath)
	{
		// The dictionary is rebuilt from scratch on each call, so earlier contents are discarded.
		m_mapSkillInfo = new Dictionary<int, SkillInfo>();
		List<string[]> table = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
		
		int tableCnt = table.Count;
		for (int index = 0; index < tableCnt; ++index) {
			string[] record = table[index];
			
			// SKILLTABLE의 열 간격이 맞지 않았으므로, 인식하지 않도록 함
			if (record.Length != 60) continue;

			SkillInfo info = new SkillInfo(record);
			
			// Add throws on a duplicate ID; the empty catch keeps the first row loaded for that ID
			// and moves on to the next row.
			try {
				m_mapSkillInfo.Add(info.ID, info);
			} catch(Exception) {
			}
		}
	}
	
	void LoadSkillFactorSetTable(string strPath) {
		m_mapSkillFactorSetInfo = new Dictionary<int, SkillFactorSetInfo>();
		List<string[]> table = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
		
		int tableCnt = table.Count;
		for (int index = 0; index < tableCnt; ++index) {
			string[] record = table[index];
			
			// Factor set rows must have exactly 30 columns. Duplicate IDs are handled as in
			// LoadSkillTable, so the first row wins.
			if (record.Length != 30) continue;
			
			SkillFactorSetInfo info = new SkillFactorSetInfo(record);
			
			try {
				m_mapSkillFactorSetInfo.Add(info.ID, info);
			} catch(Exception) {
			}
		}
	}
	
	void LoadSummonTable(string strPath)
	{
		m_mapSummonInfo = new Dictionary<int, SummonInfo>();

		List<string[]> table = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
		int tableCnt = table.Count;
		for (int index = 0; index < tableCnt; ++index) {
			string[] record = table[index];
			// Summon rows must have exactly 32 columns; rows of any other length are skipped.
			if (record.Length != 32) continue;

			SummonInfo info = new SummonInfo(record);
			m_mapSummonInfo.Add(info.ID, info);
		}
	}

	public SkillInfo GetSkillInfo(int iID, bool outPutLog = true)
	{
		SkillInfo info = null;
		
		// Returns null when the ID is missing, so callers must check the result.
		if (!m_mapSkillInfo.TryGetValue(iID, out info)) {
		    if (outPutLog) {
		    }
		}
		
		return info;
	}

	// Start Misc 관련
	public SkillInfo GetSkillInfo(AC.S_BUFF buff)
	{
		SkillInfo info = null;

		// Maps the buff type to a skill type, then scans all skills for one of that type whose
		// first factor set has a first factor with Value1 equal to the buff's value. For example,
		// an EBT_GOLD buff with Value 20 matches a GrowSupportBuff_Gold skill whose first factor
		// set has Value1 20. The first match in enumeration order is returned, or null.
		Constants.SkillType type = GetSkillType(buff.Type);

		foreach (var item in m_mapSkillInfo) {
			// Skills whose first slot ID is 0 are skipped, as are slot IDs missing from the factor
			// set table.
			if (item.Value.SkillFactorExtraSets[0].ID != 0) {
				SkillFactorSetInfo fSet = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(item.Value.SkillFactorExtraSets[0].ID);
				if (fSet != null) {
					if (item.Value.SkillType == type && fSet.SkillFactorInfos[0].Value1 == buff.Value) {
						return item.Value;
					}
				}
			}
		}
		return info;
	}

	public SkillInfo GetSkillInfo(ServerEventManager.ServerEvent buff)
	{
		if (buff == null) {
			return null;
		}

		// An event type with no case in GetSkillID yields 0, and 0 is then looked up like any
		// other ID.
		int SkillID = GetSkillID(buff.Type);
		return MonoSingleton<SkillManager>.Instance.GetSkillInfo(SkillID);
	}

	public Constants.SkillType GetSkillType(WelviVik.EBuffType buff)
	{
		// Buff types without a case stay None; the game speed buff maps to Passive.
		Constants.SkillType type = Constants.SkillType.None;
		switch(buff) {
		case WelviVik.EBuffType.EBT_EXP:
			type = Constants.SkillType.GrowSupportBuff_Exp;
			break;
		case WelviVik.EBuffType.EBT_GOLD:
			type = Constants.SkillType.GrowSupportBuff_Gold;
			break;
		case WelviVik.EBuffType.EBT_ATTACK:
			type = Constants.SkillType.BattleSupportBuff;
			break;
		case WelviVik.EBuffType.EBT_MINIMON_REWARD:
			type = Constants.SkillType.GrowSupportBuff_Minimon;
			break;
		case WelviVik.EBuffType.EBT_ITEM_REWARD:
			type = Constants.SkillType.GrowSupportBuff_Equipment;
			break;
		case WelviVik.EBuffType.EBT_GAME_SPEED:
			type = Constants.SkillType.Passive;
			break;
		default:
			break;
		}
		return type;
	}

	public int GetSkillID(WelviVik.EEventType buff)
	{
		// Each listed event type maps to a fixed skill ID; unlisted events return 0.
		int result = 0;
		switch (buff) {
		case WelviVik.EEventType.EET_EXP:			result = 80201;		break;
		case WelviVik.EEventType.EET_GOLD:			result = 80202;		break;
		case WelviVik.EEventType.EET_ATTACK:		result = 80216;		break;
		case WelviVik.EEventType.EET_MINIMON_REWARD:result = 80203;		break;
		case WelviVik.EEventType.EET_DAILY_STAGE_SALE:result = 80600;	break;
		case WelviVik.EEventType.EET_CHAR_ENCHANT_SALE:result = 80210;	break;
		case WelviVik.EEventType.EET_STAGE_STAMINA_SALE:result = 80215;	break;
		default:
			break;
		}
		return result;
	}

	public SkillFactorSetInfo GetSkillFactorSetInfo(int id) {
		SkillFactorSetInfo info = null;
		
		// info stays null when the ID is missing.
		if (!m_mapSkillFactorSetInfo.TryGetValue(id, out info)) {
		}
		
		return info;
	}
	
	public SummonInfo GetSummonInfo(int iID)
	{
		SummonInfo info = null;
		
		if (!m_mapSummonInfo.TryGetValue(iID, out info)) {
		}
		
		return info;
	}

	public int GetSkillID(ActorInfo actorInfo, FSMStateID fsmStateID)
	{
		if (actorInfo == null) {
			// int.MaxValue is the sentinel for a null actor and for any state that is not one of
			// the listed attack or skill states.
			return int.MaxValue;
		}
		
		switch (fsmStateID) {
		case FSMStateID.STATE_ATTACK1:	return actorInfo.Attack1ID;
		case FSMStateID.STATE_ATTACK2:	return actorInfo.Attack2ID;
		case FSMStateID.STATE_ATTACK3:	return actorInfo.Attack3ID;
		case FSMStateID.STATE_ATTACK4:	return actorInfo.Attack4ID;
		case FSMStateID.STATE_SKILL1:	return actorInfo.SkillID1;
		case FSMStateID.STATE_SKILL2:	return actorInfo.SkillID2;
		case FSMStateID.STATE_USKILL:	return actorInfo.USkillID;
		}
		
		return int.MaxValue;
	}
	
	void Update()
	{
		// A single delta from TimeManager is shared by all four lists, so they advance in step.
		float deltaTime = TimeManager.Instance.GetGameDeltaTime();
		
		if (0 < m_listActivatedBuffSkillFactorSet.Count) {
			for (int index = m_listActivatedBuffSkillFactorSet.Count - 1; index >= 0; --index) {
				SkillFactorSet skillFactorSet = m_listActivatedBuffSkillFactorSet[index];
				
				// Null entries are skipped but left in the list.
				if (skillFactorSet == null) {
					continue;
				}
				
				skillFactorSet.Update(deltaTime);
				
				// A set that reports finished after this frame's update is finished, despawned and
				// dropped in the same frame.
				if (skillFactorSet.IsFinished()) {
					RemoveBuffSkillFactorSet(skillFactorSet);
				}
			}
		}
		
		if (0 < m_listActivatedDebuffSkillFactorSet.Count) {
			for (int index = m_listActivatedDebuffSkillFactorSet.Count - 1; index >= 0; --index) {
				SkillFactorSet skillFactorSet = m_listActivatedDebuffSkillFactorSet[index];
				
				if (skillFactorSet == null) {
					continue;
				}
				
				skillFactorSet.Update(deltaTime);
				
				if (skillFactorSet.IsFinished()) {
					RemoveDebuffSkillFactorSet(skillFactorSet);
				}
			}
		}
		
		if (0 < m_listActivatedDot.Count) {
			for (int index = m_listActivatedDot.Count - 1; index >= 0; --index) {
				Dot dot = m_listActivatedDot[index];
				
				if (dot == null) {
					continue;
				}
				
				dot.Update(deltaTime);
				
				// Also collects Dots that RemoveDot, RemoveDOT, RemoveHOT or
				// RemoveDOTandHOT(Actor) marked finished.
				if (dot.IsFinish()) {
					RemoveDOTandHOT(dot);
				}
			}
		}
		
		if (0 < m_listActivatedTrap.Count) {
			for (int index = m_listActivatedTrap.Count - 1; index >= 0; --index) {
				Trap trap = m_listActivatedTrap[index];
				
				if (trap == null) {
					continue;
				}
				
				trap.Update(deltaTime);
				
				if (trap.IsFinish()) {
					RemoveTrap(trap);
				}
			}
		}
	}
	
	public bool AffectSkill(Actor caster, Actor target, SkillInfo skillInfo, Constants.SkillFactorExecutionType executionType, int damage, bool critical, Constants.SkillFactorIndexType skillFactorIndex = Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5)
	{
		if (caster == null) {
			return false;
		}
		
		if (skillInfo == null) {
			return false;
		}

		// skillFactorIndex is a flag set, and the default selects all five slots. A value of zero
		// or below selects nothing, so the call returns false.
		if ((int)skillFactorIndex <= 0) {
			return false;
		}
		
		// Computed once so every slot started by this call shares the same use time, which
		// IsDuplicate compares against.
		float useSkillTime = caster.GetUseSkillTime(skillInfo);
		
		// Each flag maps to one slot. For example, SkillFactor1 | SkillFactor3 runs only slots 0
		// and 2. SkillFactorExtraSets needs an entry for every slot the flags request.
		if ((skillFactorIndex & Constants.SkillFactorIndexType.SkillFactor1) == Constants.SkillFactorIndexType.SkillFactor1) {
			AffectSkillFactorSet(caster, target, skillInfo, useSkillTime, skillInfo.SkillFactorExtraSets[0], executionType, damage, critical);
		}
		
		if ((skillFactorIndex & Constants.SkillFactorIndexType.SkillFactor2) == Constants.SkillFactorIndexType.SkillFactor2) {
			AffectSkillFactorSet(caster, target, skillInfo, useSkillTime, skillInfo.SkillFactorExtraSets[1], executionType, damage, critical);
		}

		if ((skillFactorIndex & Constants.SkillFactorIndexType.SkillFactor3) == Constants.SkillFactorIndexType.SkillFactor3) {
			AffectSkillFactorSet(caster, target, skillInfo, useSkillTime, skillInfo.SkillFactorExtraSets[2], executionType, damage, critical);
		}

		if ((skillFactorIndex & Constants.SkillFactorIndexType.SkillFactor4) == Constants.SkillFactorIndexType.SkillFactor4) {
			AffectSkillFactorSet(caster, target, skillInfo, useSkillTime, skillInfo.SkillFactorExtraSets[3], executionType, damage, critical);
		}

		if ((skillFactorIndex & Constants.SkillFactorIndexType.SkillFactor5) == Constants.SkillFactorIndexType.SkillFactor5) {
			AffectSkillFactorSet(caster, target, skillInfo, useSkillTime, skillInfo.SkillFactorExtraSets[4], executionType, damage, critical);
		}

		// True only means the caster, skillInfo and flags passed the checks; it does not report
		// whether any set started.
		return true;
	}

	public void RemoveSkill(Actor target)
	{
		// Removes buffs (with attached traps and HOTs), then debuffs (with DOTs). It then finishes
		// every remaining Dot owned by the target, which Update collects later.
		RemoveBuff(target);
		
		RemoveDebuff(target);
		
		RemoveDOTandHOT(target);
	}
	
	void AffectSkillFactorSet(Actor caster, Actor target, SkillInfo skillInfo, float useSkillTime, SkillInfo.SkillFactorSetExtraInfo skillFactorSetExtraInfo, Constants.SkillFactorExecutionType executionType, int damage, bool critical)
	{
		if (caster == null) {
			return;
		}
		
		if (skillFactorSetExtraInfo == null) {
			return;
		}
		
		// A slot ID of 0 marks an empty slot. The slot's execution type must match the call's, so
		// one skill can apply different slots at different moments.
		if (skillFactorSetExtraInfo.ID == 0) {
			return;
		}
		
		if (skillFactorSetExtraInfo.SkillFactorExecutionType != executionType) {
			return;
		}
		
		SkillFactorSetInfo skillFactorSetInfo = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skillFactorSetExtraInfo.ID);
		
		if (skillFactorSetInfo == null) {
			return;
		}
		
		// A set is not started again when the caster has already applied it to the same target for
		// this skill, set ID and use time. Only the buff or debuff list is searched, chosen by the
		// set's BuffType.
		if (IsDuplicate(caster, target, skillInfo, skillFactorSetInfo.ID, useSkillTime, skillFactorSetInfo.BuffType == Constants.BuffType.Buff)) {
			return;
		}
		
		switch (skillFactorSetExtraInfo.AddType) {
		case Constants.SkillFactorAddType.None:
			StartSkillFactorSet(caster, target, skillInfo, skillFactorSetExtraInfo, skillFactorSetInfo, useSkillTime, damage);
			break;
		case Constants.SkillFactorAddType.Random:
			// Value1 is truncated to int and passed to Dice together with 100; for example, Value1
			// 30.9 passes 30.
			if (MonoSingleton<RandomManager>.Instance.Dice((int)skillFactorSetExtraInfo.Value1, 100)) {
				StartSkillFactorSet(caster, target, skillInfo, skillFactorSetExtraInfo, skillFactorSetInfo, useSkillTime, damage);
			}
			break;
		case Constants.SkillFactorAddType.Critical:
			// A Critical slot never starts on Immediate execution; otherwise it needs a critical
			// hit and then a successful dice roll.
			if (executionType == Constants.SkillFactorExecutionType.Immediate) {}
			else if (critical && MonoSingleton<RandomManager>.Instance.Dice((int)skillFactorSetExtraInfo.Value1, 100)) {
				StartSkillFactorSet(caster, target, skillInfo, skillFactorSetExtraInfo, skillFactorSetInfo, useSkillTime, damage);
			}
			break;
		case Constants.SkillFactorAddType.HPRatio:
			// HPRatio is truncated before the comparison. For example, 50.8 becomes 50, which
			// starts the set when Value1 is 50.
			if ((int)caster.BattleInfo.HPRatio <= skillFactorSetExtraInfo.Value1) {
				StartSkillFactorSet(caster, target, skillInfo, skillFactorSetExtraInfo, skillFactorSetInfo, useSkillTime, damage);
			}
			break;
		// These two add types start nothing in this method.
		case Constants.SkillFactorAddType.LinkOption:
			break;
		case Constants.SkillFactorAddType.SynchronousOption:
			break;
		}
	}

	public void StartSkillFactorSet(Actor caster, Actor target, SkillInfo skillInfo, SkillInfo.SkillFactorSetExtraInfo skillFactorSetExtraInfo, SkillFactorSetInfo skillFactorSetInfo, float useSkillTime, int damage)
	{
		// The spawned object goes back to the pool whenever Start fails or its BuffType is neither
		// Buff nor Debuff, so only live sets stay out of the pool.
		SkillFactorSet skillFactorSet = m_plSkillFactorSet.Spawn();
		
		if (skillFactorSet.Start(caster, target, skillInfo, skillFactorSetExtraInfo, skillFactorSetInfo, useSkillTime, damage)) {
			if (skillFactorSetInfo.BuffType == Constants.BuffType.Buff) {
				AddBuffSkillFactorSet(skillFactorSet);
			}
			else if (skillFactorSetInfo.BuffType == Constants.BuffType.Debuff) {
				AddDebuffSkillFactorSet(skillFactorSet);
			}
			else {
				m_plSkillFactorSet.Despawn(skillFactorSet);
			}
		}
		else {
			m_plSkillFactorSet.Despawn(skillFactorSet);
		}
	}

	public void StartSkillFactorSet(Actor caster, Actor target, SkillFactorSet originalSkillFactorSet)
	{
		SkillFactorSet skillFactorSet = m_plSkillFactorSet.Spawn();

		// Starts a new set from an existing one for a new caster and target. Its buff or debuff
		// placement comes from the new set itself.
		if (skillFactorSet.Start(caster, target, originalSkillFactorSet)) {
			if (skillFactorSet.IsBuff()) {
				AddBuffSkillFactorSet(skillFactorSet);
			}
			else if (skillFactorSet.IsDebuff()) {
				AddDebuffSkillFactorSet(skillFactorSet);
			}
			else {
				m_plSkillFactorSet.Despawn(skillFactorSet);
			}
		}
		else {
			m_plSkillFactorSet.Despawn(skillFactorSet);
		}
	}

	public void AddBuffSkillFactorSet(SkillFactorSet skillFactorSet)
	{
		m_listActivatedBuffSkillFactorSet.Add(skillFactorSet);
	}
	
	public void AddDebuffSkillFactorSet(SkillFactorSet skillFactorSet)
	{
		m_listActivatedDebuffSkillFactorSet.Add(skillFactorSet);
	}
	
	public void RemoveBarrierSkillFactorSet(Actor actor)
	{
		// GetBuffSkillFactor returns null when the actor has no barrier, and
		// RemoveBuffSkillFactorSet returns early on null.
		RemoveBuffSkillFactorSet(GetBuffSkillFactor(actor, Constants.SkillFactorType.Barrier));
	}
	
	public void RemoveBuffSkillFactorSet(SkillFactorSet skillFactorSet)
	{
		if (skillFactorSet == null) {
			return;
		}
		
		// Finish runs before the set goes back to the pool. The Despawn and Remove results are
		// ignored, so a set missing from the list is still finished and despawned.
		skillFactorSet.Finish(false);
		
		if (!m_plSkillFactorSet.Despawn(skillFactorSet)) {
		}
		
		if (!m_listActivatedBuffSkillFactorSet.Remove(skillFactorSet)) {
		}
	}
	
	public void RemoveDebuffSkillFactorSet(SkillFactorSet skillFactorSet)
	{
		if (skillFactorSet == null) {
			return;
		}
		
		skillFactorSet.Finish(false);
		
		if (!m_plSkillFactorSet.Despawn(skillFactorSet)) {
		}

		if (!m_listActivatedDebuffSkillFactorSet.Remove(skillFactorSet)) {
		}
	}
	
	public void RemoveBuff(Actor owner, bool removableCheck = false)
	{
		// With removableCheck true, sets whose IsRemovable is false are kept. The traps and HOTs
		// handled below are removed regardless of the flag.
		if (0 < m_listActivatedBuffSkillFactorSet.Count) {
			for (int index = m_listActivatedBuffSkillFactorSet.Count - 1; index >= 0; --index) {
				SkillFactorSet skillFactorSet = m_listActivatedBuffSkillFactorSet[index];
				
				if (skillFactorSet == null) {
					continue;
				}
				
				if (removableCheck == true && skillFactorSet.IsRemovable() == false) {
					continue;
				}
				
				if (skillFactorSet.IsOwner(owner)) {
					RemoveBuffSkillFactorSet(skillFactorSet);
				}
			}
		}
		
		if (0 < m_listActivatedTrap.Count) {
			for (int index = m_listActivatedTrap.Count - 1; index >= 0; --index) {
				Trap trap = m_listActivatedTrap[index];
				
				// Only traps attached to the owner are removed; unattached traps keep running.
				if (trap.IsAttached() && trap.IsOwner(owner)) {
					RemoveTrap(trap);
				}
			}
		}
		
		// HOTs are only finished here and are collected by Update.
		RemoveHOT(owner);
	}
	
	public void RemoveDebuff(Actor owner, bool removableCheck = false)
	{
		if (0 < m_listActivatedDebuffSkillFactorSet.Count) {
			for (int index = m_listActivatedDebuffSkillFactorSet.Count - 1; index >= 0; --index) {
				SkillFactorSet skillFactorSet = m_listActivatedDebuffSkillFactorSet[index];
				
				if (skillFactorSet == null) {
					continue;
				}
				
				if (removableCheck == true && skillFactorSet.IsRemovable() == false) {
					continue;
				}
				
				if (skillFactorSet.IsOwner(owner)) {
					RemoveDebuffSkillFactorSet(skillFactorSet);
				}
			}
		}
		
		// Removing debuffs also finishes the owner's DOTs, as RemoveBuff does with HOTs.
		RemoveDOT(owner);
	}

	public bool HasSkillFactor(Actor actor, Constants.SkillFactorType skillFactorType)
	{
		// The buff list is checked first, and a match in either list returns true.
		if (HasBuffSkillFactor(actor, skillFactorType)) {
			return true;
		}

		if (HasDebuffSkillFactor(actor, skillFactorType)) {
			return true;
		}

		return false;
	}
	
	public bool HasBuffSkillFactor(Actor actor, Constants.SkillFactorType skillFactorType)
	{
		return (null != GetBuffSkillFactor(actor, skillFactorType));
	}
	
	public bool HasDebuffSkillFactor(Actor actor, Constants.SkillFactorType skillFactorType)
	{
		return (null != GetDebuffSkillFactor(actor, skillFactorType));
	}
	
	public SkillFactorSet GetBuffSkillFactor(Actor actor, Constants.SkillFactorType skillFactorType)
	{
		// List.Find returns the first set that has this factor type for the actor, or null.
		return m_listActivatedBuffSkillFactorSet.Find
		(
			delegate(SkillFactorSet x) {
				return (x.HasSkillFactor(actor, skillFactorType) == true);
			}
		);
	}
	
	public SkillFactorSet GetDebuffSkillFactor(Actor actor, Constants.SkillFactorType skillFactorType)
	{
		return m_listActivatedDebuffSkillFactorSet.Find
		(
			delegate(SkillFactorSet x) {
				return (x.HasSkillFactor(actor, skillFactorType) == true);
			}
		);
	}
	
	public void CopyBuff(Actor to, Actor from)
	{
		if (to == null) {
			return;
		}

		if (from == null) {
			return;
		}

		// Iterates from the original last index down, so sets that StartSkillFactorSet appends
		// during the loop are never revisited. Only copyable sets owned by from are copied, with
		// from kept as the caster.
		for (int index = m_listActivatedBuffSkillFactorSet.Count - 1; index >= 0; --index) {
			SkillFactorSet skillFactorSet = m_listActivatedBuffSkillFactorSet[index];
			
			if (skillFactorSet.IsCopyable() && skillFactorSet.IsOwner(from)) {
				StartSkillFactorSet(from, to, skillFactorSet);
			}
		}
	}

	public void AddDOT(Actor caster, Actor target, SkillFactorSetInfo.SkillFactorInfo skillFactorInfo, int damage, float duration)
	{
		if (caster == null) {
			return;
		}
		
		Dot dot = m_plDot.Spawn();
		// Stores the caster's ActorMainType rather than the caster itself, so caster must be
		// non-null.
		dot.SetInfo(target, caster.ActorInfo.ActorMainType, damage, duration, skillFactorInfo);
		
		m_listActivatedDot.Add(dot);
	}
	
	public void AddHOT(Actor caster, Actor target, SkillFactorSetInfo.SkillFactorInfo skillFactorInfo, int heal, float duration)
	{
		if (caster == null) {
			return;
		}
		
		Dot dot = m_plDot.Spawn();
		// Heals are stored as negative damage so one Dot type covers both; a heal of 50 is stored
		// as -50.
		dot.SetInfo(target, caster.ActorInfo.ActorMainType, -heal, duration, skillFactorInfo);
		
		m_listActivatedDot.Add(dot);
	}
	
	public bool RemoveDOTandHOT(Dot dot)
	{
		// Returns false without touching the list if the pool rejects the Dot.
		if (!m_plDot.Despawn(dot)) {
			return false;
		}
		
		if (!m_listActivatedDot.Remove(dot)) {
			return false;
		}
		
		return true;
	}
	
	public bool RemoveDOTandHOT(Actor owner)
	{
		if (owner == null) {
			return false;
		}
		
		bool result = false;
		
		if (0 < m_listActivatedDot.Count) {
			for (int index = m_listActivatedDot.Count - 1; index >= 0; --index) {
				Dot dot = m_listActivatedDot[index];
				
				// Matching Dots are only finished here and removed by Update later. The result is
				// true when at least one Dot matched.
				if (dot.IsOwner(owner)) {
					result = true;
					dot.Finish();
				}
			}
		}
		
		return result;
	}
	
	public bool RemoveDOT(Actor owner)
	{
		if (owner == null) {
			return false;
		}
		
		bool result = false;
		
		if (0 < m_listActivatedDot.Count) {
			for (int index = m_listActivatedDot.Count - 1; index >= 0; --index) {
				Dot dot = m_listActivatedDot[index];
				
				// Works like RemoveDOTandHOT(Actor) but only finishes damage Dots.
				if (dot.IsOwner(owner) && dot.IsDOT()) {
					result = true;
					dot.Finish();
				}
			}
		}
		
		return result;
	}
	
	public bool RemoveHOT(Actor owner)
	{
		if (owner == null) {
			return false;
		}
		
		bool result = false;
		
		if (0 < m_listActivatedDot.Count) {
			for (int index = m_listActivatedDot.Count - 1; index >= 0; --index) {
				Dot dot = m_listActivatedDot[index];
				
				// Works like RemoveDOTandHOT(Actor) but only finishes heal Dots.
				if (dot.IsOwner(owner) && dot.IsHOT()) {
					result = true;
					dot.Finish();
				}
			}
		}
		
		return result;
	}

	public bool AddTrap(Actor caster, Actor target, SkillFactorSetInfo.SkillFactorInfo skillFactorInfo, int damage, float radius, float duration, int commonEffectID, bool attach = false)
	{
		Trap trap = m_plTrap.Spawn();
		// caster must be non-null here, since its type and IsEnemy are read. The method returns
		// true in every case that reaches the end.
		trap.SetInfo(skillFactorInfo, target, caster.ActorInfo.ActorMainType, caster.IsEnemy, damage, radius, duration, commonEffectID, attach);
		
		m_listActivatedTrap.Add(trap);
		
		return true;
	}

	public bool RemoveTrap(Trap trap)
	{
		if (trap == null)
		{
			return false;
		}

		// Finish runs first. If Despawn fails, the trap stays in the list and the method returns
		// false.
		trap.Finish();

		if (!m_plTrap.Despawn(trap))
		{
			return false;
		}

		if (!m_listActivatedTrap.Remove(trap))
		{
			return false;
		}

		return true;
	}

	#region Private Functions

	bool IsDuplicate(Actor caster, Actor target, SkillInfo skillInfo, int skillFactorSetID, float time, bool isBuff)
	{
		List<SkillFactorSet> list = null;

		// Only the list matching the set's BuffType is searched.
		if (isBuff) {
			list = m_listActivatedBuffSkillFactorSet;
		}
		else {
			list = m_listActivatedDebuffSkillFactorSet;
		}
		
		int cnt = list.Count;
		for (int index = 0; index < cnt; ++index) {
			// IsSame receives the caster, target, skill, set ID and use time, and the first match
			// ends the scan.
			if (list[index].IsSame(caster, target, skillInfo, skillFactorSetID, time)) {
				return true;
			}
		}

		return false;
	}

	#endregion
	
	public bool IsPenetrationSkill(Constants.SkillFactorType skillFactorType)
	{
		return (skillFactorType == Constants.SkillFactorType.Penetration);
	}

	public bool IsHealSkill(Constants.SkillFactorType skillFactorType)
	{
		// Any of the three HP recovery factor types counts as a heal.
		return (skillFactorType == Constants.SkillFactorType.HPRecover_MaxHP_Ratio ||
				skillFactorType == Constants.SkillFactorType.HPRecover_Damage_Ratio ||
				skillFactorType == Constants.SkillFactorType.HPRecover_Value);
	}
	
	public bool IsBarrierSkill(Constants.SkillFactorType skillFactorType)
	{
		return (skillFactorType == Constants.SkillFactorType.Barrier);
	}
	
	public bool IsTransformSkill(Constants.SkillFactorType skillFactorType)
	{
		return (skillFactorType == Constants.SkillFactorType.Transform);
	}

	public bool IsCCSkill(Constants.SkillFactorType skillFactorType)
	{
		// Stun variants, binds, silence, fear and HardBlow all count as crowd control.
		return (skillFactorType == Constants.SkillFactorType.Stun_Fire ||
				skillFactorType == Constants.SkillFactorType.Stun_Natural ||
				skillFactorType == Constants.SkillFactorType.Stun_Cold ||
				skillFactorType == Constants.SkillFactorType.Stun_Dark ||
				skillFactorType == Constants.SkillFactorType.Stun_Light ||
				skillFactorType == Constants.SkillFactorType.Stun_Seduction ||
				skillFactorType == Constants.SkillFactorType.Silence ||
				skillFactorType == Constants.SkillFactorType.Fear ||
				skillFactorType == Constants.SkillFactorType.HardBlow ||
				skillFactorType == Constants.SkillFactorType.Bind_Fire ||
				skillFactorType == Constants.SkillFactorType.Bind_Natural ||
				skillFactorType == Constants.SkillFactorType.Bind_Cold ||
				skillFactorType == Constants.SkillFactorType.Bind_Light ||
				skillFactorType == Constants.SkillFactorType.Bind_Dark);
	}
}
