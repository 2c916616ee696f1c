/*
 * Combat rules for a battle scene, kept in one singleton that other systems query for hit,
 * critical, drain and instant-death rolls, damage and cooldown numbers, and for the actors a skill
 * shape covers. Attack is the main entry: by the skill's target type it either checks the
 * attacker's current target against an arc, circle or rectangle, or collects every opposing actor
 * inside that shape, and calls BeAttacked on each one hit. The shape tests work on the x,z plane
 * and widen each shape by the target's radius. Session state lives here too: the combo count and
 * timer, kill counts from the actor-death event, auto and repeat modes, the rapid-play speed, and
 * a global damage multiplier that a coroutine raises step by step. Init must run to set the
 * default modes and subscribe to deaths, and Reset clears the per-battle totals.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using AvoEx.EncryptType;

public class BattleManager : MonoSingleton<BattleManager>
{
	// 최대 콤보 카운트
	public EncUInt MaxComboCount { get; private set; }

	// 현재 콤보 카운트
	private EncUInt m_ComboCount = 0;

	// 마지막 콤보 추가 시간
	private EncFloat m_LastComboAddedTime = 0f;
    
	// 처치한 몬스터
	public EncUInt KilledMonsterCount { get; private set; }
    /// <summary>
    /// Incremented by OnActorDie only for monsters of the land-boss or world-boss subtype; other
    /// monsters go to KilledMonsterCount instead. Reset zeroes both.
    /// </summary>
    public EncUInt KilledBossCount { get; private set; }

	// 자동 여부
	public Constants.AutoType Auto { get; private set; }

	// 반복 여부
	public EncBool Repeat { get; private set; }

	// 고속 모드 배속 설정
	public readonly float[] ListRapidPlaySpeed = new[]{ 1f, 1.5f, 1.8f, 2f, 2.5f };
	// 선택된 고속 모드 배속
	public Constants.RapidPlayStep SelectedRapidPlay { get; private set; }
	// 고속 모드 여부 
	public EncBool RapidPlay { get; private set; }

	// 총 데미지 
	public EncInt TotalDamage = 0;

    // 광폭화용 딜증
    public EncBool MaxBP = false;

    // 광폭화
    public EncBool UndyingAll = false;
    /// <summary>
    /// Raised step by step by the DamageIncrease coroutine and set back to the default by Reset.
    /// </summary>
    public EncFloat GlobalDamageMultiplier = Constants.DefaultGlobalDamageMultiplier;

    /// <summary>
    /// Shared scratch list that GetWoundedActorList clears and refills on each Collision-type
    /// Attack, so its contents last only until the next such call.
    /// </summary>
    private List<Actor> m_listTargetsInRange = new List<Actor>();

	/// <summary>
	/// Sets the starting modes (manual control, rapid play off, the first speed step) and
	/// subscribes to actor deaths so kill counts can be tallied.
	/// </summary>
	public override void Init()
	{
		base.Init();

		Auto = Constants.AutoType.Manual;
		RapidPlay = false;
		SelectedRapidPlay = Constants.RapidPlayStep.Step_1;

		// Paired with the unsubscribe in OnDestroy, so the static event keeps no handler pointing
		// at a destroyed manager.
		ActorManager.OnActorDie += OnActorDie;
	}

    private void OnDestroy()
    {
        ActorManager.OnActorDie -= OnActorDie;
    }

    /// <summary>
    /// Runs DamageIncrease as a coroutine on this component, so the ramp stops if the component is
    /// disabled or destroyed.
    /// </summary>
    public void DamageIncreaseStart(float interval, float increaseValue, float increaseMax)
    {
        StartCoroutine(DamageIncrease(interval, increaseValue, increaseMax));
    }

    /// <summary>
    /// Raises GlobalDamageMultiplier by increaseValue once at once and again after each interval
    /// until it reaches increaseMax, then pins it to increaseMax. Example: from 1.0 with step 0.1,
    /// cap 1.25 and interval 2, it becomes 1.1 at once, 1.2 after 2 seconds and 1.3 after 4
    /// seconds, which ends the loop and sets 1.25.
    /// </summary>
    private IEnumerator DamageIncrease(float interval, float increaseValue, float increaseMax)
    {
        // A multiplier already at or above the cap is left alone; the coroutine never lowers it.
        if(GlobalDamageMultiplier >= increaseMax)
        {
            yield break;
        }

        GlobalDamageMultiplier += increaseValue;
        // One WaitForSeconds is built and reused on every pass, so the interval is fixed for the
        // whole ramp.
        var wait = new WaitForSeconds(interval);

        while (GlobalDamageMultiplier < increaseMax)
        {
            yield return wait;

            GlobalDamageMultiplier += increaseValue;
        }

        // The last step can overshoot the cap, so the value is clamped back to it exactly.
        GlobalDamageMultiplier = increaseMax;
    }

    /// <summary>
    /// Stores the mode and passes it to the player's champ, if one exists, and to the skill and
    /// auto UI windows, so controls and display stay in step.
    /// </summary>
    public void SetAuto(Constants.AutoType auto)
	{
		Auto = auto;

		if(MonoSingleton<ActorManager>.Instance.Champ != null)
		{
			MonoSingleton<ActorManager>.Instance.Champ.SetAuto(Auto);
		}

		MonoSingleton<UIManager>.Instance.SkillWindow.SetAuto(auto);
		MonoSingleton<UIManager>.Instance.AutoWindow.SetAuto(auto);

		// Any mode other than Manual hides the arrow through ActorManager.
		if(Auto != Constants.AutoType.Manual)
		{
			MonoSingleton<ActorManager>.Instance.HideArrow();
		}
	}

	public void SetRepeat(bool repeat)
	{
		Repeat = repeat;
	}

	/// <summary>
	/// Only stores the step; the time scale does not change until SetRapidPlay or
	/// RefreshTimeScaleRate is called.
	/// </summary>
	public void SetSelectedRapidPlay(Constants.RapidPlayStep rapidPlay)
	{
		SelectedRapidPlay = rapidPlay;
	}

	public void SetRapidPlay(bool rapidPlay)
	{
		RapidPlay = rapidPlay;

		RefreshTimeScaleRate();
	}

	/// <summary>
	/// Chooses the speed from ListRapidPlaySpeed: the selected step's entry while rapid play is on,
	/// otherwise entry 0 (1x). The step's integer value is used as the index, so it must stay
	/// within the five entries.
	/// </summary>
	public void RefreshTimeScaleRate(bool refreshTimeScale = true)
	{
		if (RapidPlay)
		{
			MonoSingleton<TimeManager>.Instance.SetTimeScaleRate(ListRapidPlaySpeed[(int)SelectedRapidPlay], refreshTimeScale);
		}
		else
		{
			MonoSingleton<TimeManager>.Instance.SetTimeScaleRate(ListRapidPlaySpeed[0], refreshTimeScale);
		}
	}

	/// <summary>
	/// Percent roll: drainChance is compared against RandomManager.Range(0, 100), so a chance of 30
	/// succeeds when the draw is below 30. Zero or negative chances fail without drawing a number.
	/// </summary>
	public bool IsDrain(int drainChance)
	{
		if (drainChance <= 0)
			return false;

		var randomRate = MonoSingleton<RandomManager>.Instance.Range(0, 100);

		return drainChance > randomRate;
	}

	/// <summary>
	/// Same percent roll as IsDrain, using the instant-death rate.
	/// </summary>
	public bool IsInstantDeath(int InstantDeathRate)
	{
		if (InstantDeathRate <= 0)
			return false;

		var randomRate = MonoSingleton<RandomManager>.Instance.Range(0, 100);

		return InstantDeathRate > randomRate;
	}

	/// <summary>
	/// The target's evasion is subtracted before the roll. Example: base 90 plus skill 10 minus
	/// evade 25 gives 75, which hits when the draw is below 75; a total of 0 or less misses without
	/// drawing a number.
	/// </summary>
	public bool IsHit(int baseHitRate, int skillHitRate, int evadeRate)
	{
		// 명중률 : 기본 명중 + 스킬 명중 - 타겟 회피
		var hitRate = baseHitRate + skillHitRate - evadeRate;

		if (hitRate <= 0)
			return false;

		var randomRate = MonoSingleton<RandomManager>.Instance.Range(0, 100);

		return hitRate > randomRate;
	}

	/// <summary>
	/// Returns a critical at once when the skill names a conditional skill factor and the target
	/// currently has that factor. Otherwise it rolls a percent against the scaled critical rate.
	/// </summary>
	public bool IsCritical(int baseCritical, int skillCritical, Constants.SkillFactorType conditionalCriticalSkillFactorType, Actor target, float classFactor = 1f)
    {
        if (conditionalCriticalSkillFactorType != Constants.SkillFactorType.Default &&
            MonoSingleton<SkillManager>.Instance.HasSkillFactor(target, conditionalCriticalSkillFactorType))
        {
            return true;
        }

        // The class factor scales the summed rate and the cast truncates: base 15 plus skill 10
        // with factor 1.5 gives 37.5, which becomes 37.
        var criticalRate = (int)((baseCritical + skillCritical) * classFactor);

		if (criticalRate <= 0)
			return false;

		var randomRate = MonoSingleton<RandomManager>.Instance.Range(0, 100);

		return criticalRate > randomRate;
	}

	/// <summary>
	/// Damage pipeline: raw sum times skill multiplier, attribute multiplier, minus defense, a
	/// random offset, critical percent, damage reduction, damage ratio, a floor at 30% of base
	/// damage, external ratio, a minimum of 1, then a percent bonus. Example: damage 100, attribute
	/// 20, skill 30, multiplier 1.5 gives 225; minus defense 50 gives 175; offset +3 gives 180;
	/// critical 150 gives 270; reduce 20 gives 216; ratio and external 1 keep 216; damageMultiplier
	/// 10 gives 237.
	/// </summary>
	public int ComputeDamage(int damage, int attributeDamage, int defense, int damageReduce, int skillDamage, float skillMultiplier, bool critical, float criticalDamageMultiplier, float damageRatio, float externalRatio, AttributeInfo attackerAttributeInfo, Constants.AttributeType defenderAttributeType, bool penetration, int damageMultiplier)
	{
		// 데미지 감소
		if (damageReduce >= 100)
			return 1;

		// Full reduction (100 or more) and a near-zero damage ratio both skip the whole
		// calculation and deal exactly 1.
		if (damageRatio <= 0.01f)
			return 1;

        // Penetration zeroes defense before it is subtracted.
        if (penetration)
        {
            defense = 0;
        }

        var ratio = (damage + attributeDamage + skillDamage) * skillMultiplier;

		// 상성 배율 적용
		var attributeMultiplier = ComputeAttributeMultiplier(attackerAttributeInfo, defenderAttributeType);

		// 방어력 적용
		var applyDefense = Mathf.RoundToInt(ratio * attributeMultiplier - defense);

		// Stays -1 when defense absorbs everything, which forces the minimum-damage branch below.
		var resultDamage = -1;

		// 대미지는 방어력에 의해 감소됨
		if (applyDefense > 0)
		{
			// 임의로 ±5%의 분산을 둔다
			var randomRate = MonoSingleton<RandomManager>.Instance.Range(0, 10 + 1) - 5;
			// The draw minus 5 is a percent offset; an offset of +3 on 175 adds RoundToInt(5.25) =
			// 5.
			var randomDamage = applyDefense + Mathf.RoundToInt(applyDefense * randomRate * 0.01f);

			// critical
			int criticalDamage = 0;

			// criticalDamageMultiplier is a percentage of the damage, not a bonus on top: 150
			// deals 1.5x, and a value under 100 would lower the hit.
			if (critical)
			{
				// 크리티컬 배율 적용
				criticalDamage = Mathf.RoundToInt(randomDamage * criticalDamageMultiplier * 0.01f);
			}
			else
			{
				criticalDamage = randomDamage;
			}

			// damageReduce
			var reduceDamage = Mathf.RoundToInt(criticalDamage * (100 - damageReduce) * 0.01f);

			resultDamage = Mathf.RoundToInt(reduceDamage * damageRatio);
		}

		// 대미지 최소치 30%
		var minDamage = (int)(damage * 0.3f);

		// 최소 대미지
		if (resultDamage < minDamage)
		{
			// 임의로 ±5%의 분산을 둔다
			var randomRate = MonoSingleton<RandomManager>.Instance.Range(0, 10 + 1) - 5;
			// Floor at 30% of the base damage parameter with its own random offset. Base 100 gives
			// 30; an offset of -2 makes it 30 - RoundToInt(0.6) = 29. With a base under 4 the
			// floor is 0.
			resultDamage = minDamage + Mathf.RoundToInt(minDamage * randomRate * 0.01f);
		}

		// 추가 대미지 적용 
		resultDamage = (int)(resultDamage * externalRatio);

		// Applied after externalRatio, so no ratio can bring a hit below 1 before the percent
		// bonus.
		if (resultDamage < 1)
			resultDamage = 1;

		// 퍼센트 증댐 적용
		if (damageMultiplier != 0)
		{
			// A percentage added to 100%, truncated: 10 on 216 gives (int)237.6 = 237, and -50
			// halves the damage.
			resultDamage = (int)(resultDamage * (1f + damageMultiplier * 0.01f));
		}

		return resultDamage;
	}

	/// <summary>
	/// Maps morale to a damage factor in steps of 10: 85 returns 0.9, 100 or more returns 1.2, and
	/// anything under 10 (including negatives) returns 0.05.
	/// </summary>
	public float BPDamageCompute(float morale)
	{
		if (morale >= 100f) return 1.2f;
		if (morale >= 90f) return 1.0f;
		if (morale >= 80f) return 0.9f;
		if (morale >= 70f) return 0.8f;
		if (morale >= 60f) return 0.7f;
		if (morale >= 50f) return 0.6f;
		if (morale >= 40f) return 0.5f;
		if (morale >= 30f) return 0.4f;
		if (morale >= 20f) return 0.3f;
		if (morale >= 10f) return 0.2f;
		return 0.05f;
	}

	/// <summary>
	/// Checks in a fixed order: same attribute, strong, weak, then the cross attributes. The first
	/// match wins, and Count means no relation, including when no attacker attribute info is given.
	/// </summary>
	private Constants.AttributeMultiplierType GetAttributeMultiplierType(AttributeInfo attributeInfo, Constants.AttributeType defenderAttributeType)
	{
		if (attributeInfo == null)
			return Constants.AttributeMultiplierType.Count;

		if (attributeInfo.Attribute == defenderAttributeType)
			return Constants.AttributeMultiplierType.Same;

		if (attributeInfo.StrongAttribute == defenderAttributeType)
			return Constants.AttributeMultiplierType.Strong;

		if (attributeInfo.WeakAttribute == defenderAttributeType)
			return Constants.AttributeMultiplierType.Weak;

		// Reads exactly CrossAttributeCount entries, so CrossAttributes must hold at least that
		// many.
		for (int i = 0; i < Constants.CrossAttributeCount; i++)
		{
			if (attributeInfo.CrossAttributes[i] == defenderAttributeType)
				return Constants.AttributeMultiplierType.Cross;
		}

		return Constants.AttributeMultiplierType.Count;
	}

	/// <summary>
	/// Only Cross and Strong take a multiplier from the attacker's info. Same, Weak and no relation
	/// all return 1.
	/// </summary>
	private float ComputeAttributeMultiplier(AttributeInfo attackerAttributeInfo, Constants.AttributeType defenderAttributeType)
	{
		var attributeMultiplierType = GetAttributeMultiplierType(attackerAttributeInfo, defenderAttributeType);
		var multiplier = 1f;

		switch (attributeMultiplierType)
		{
			case Constants.AttributeMultiplierType.Cross:
				multiplier = attackerAttributeInfo.CrossAttributeMultiplier;
				break;
            case Constants.AttributeMultiplierType.Strong:
				multiplier = attackerAttributeInfo.StrongAttributeMultiplier;
				break;
		}

		return multiplier;
	}

	/// <summary>
	/// Ends the current chain and closes the combo window. MaxComboCount is left as it is; only
	/// Reset clears it.
	/// </summary>
	public void ClearCombo()
	{
		m_ComboCount = 0;
		m_LastComboAddedTime = 0f;

		MonoSingleton<UIManager>.Instance.ComboWindow.Close();
	}

	/// <summary>
	/// Continues the chain when this call comes within ComboResetTime of the previous one;
	/// otherwise the count restarts from 1. Example: with a reset time of 3, combos at 10.0 and
	/// 12.5 give 2, and a third at 16.0 gives 1 again.
	/// </summary>
	public void AddCombo()
	{
		var time = MonoSingleton<TimeManager>.Instance.GetTime();

		// The last-added time starts at 0, so the first combo after a clear or at start simply
		// begins a new chain.
		if (time >= (float)m_LastComboAddedTime + Constants.ComboResetTime)
		{
			m_ComboCount = 0;
		}

		m_ComboCount++;

		// Tracks the highest chain seen since the last Reset.
		if (m_ComboCount > MaxComboCount)
		{
			MaxComboCount = m_ComboCount;
		}

		MonoSingleton<UIManager>.Instance.ComboWindow.SetCombo((uint)m_ComboCount);

		// Stamped after the update, so the reset window is measured from this combo.
		m_LastComboAddedTime = time;
	}


	/// <summary>
	/// Returns without effect for a null skill or attacker. Champ, Minimon and Monster attackers go
	/// through the same two paths, and other main types deal no damage. Every BeAttacked call
	/// passes the skill ID as a string and all five skill-factor flags.
	/// </summary>
	public void Attack(Actor attacker, Vector3 collisionCenter, Vector3 collisionForward, SkillInfo skillInfo, CollisionType collisionType, float range, float angleOrWidth, float time, Projectile projectile = null)
	{
		if (skillInfo == null)
			return;

		if (attacker == null)
			return;

		// Target skills only hit attacker.Target, and only when it lies inside the shape; a null
		// target does nothing.
		if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			if (skillInfo.TargetType == Constants.TargetType.Target)
			{
				if (attacker.Target != null)
				{
					if (IsTargetInRange(attacker, attacker.Target, collisionCenter, collisionForward, collisionType, range, angleOrWidth))
					{
						attacker.Target.BeAttacked(attacker, skillInfo, time, true, skillInfo.ID.ToString(), projectile,
						Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5);
					}
				}
			}
			else if (skillInfo.TargetType == Constants.TargetType.Collision)
			{
				// The attacker's IsEnemy flag picks which side's actors are gathered into the
				// shared buffer.
				GetWoundedActorList(m_listTargetsInRange, attacker.IsEnemy, collisionCenter, collisionForward, collisionType, range, angleOrWidth);

				var count = m_listTargetsInRange.Count;

				for (int i = 0; i < count; i++)
				{
					var target = m_listTargetsInRange[i];

					target.BeAttacked(attacker, skillInfo, time, true, skillInfo.ID.ToString(), projectile,
						Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5);
				}
			}
		}
		else if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
		{
			if (skillInfo.TargetType == Constants.TargetType.Target)
			{
				var target = attacker.Target;

				if (target != null)
				{
					if (IsTargetInRange(attacker, target, collisionCenter, collisionForward, collisionType, range, angleOrWidth))
					{
						target.BeAttacked(attacker, skillInfo, time, true, skillInfo.ID.ToString(), projectile,
						Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5);
					}
				}
			}
			else if (skillInfo.TargetType == Constants.TargetType.Collision)
			{
				GetWoundedActorList(m_listTargetsInRange, attacker.IsEnemy, collisionCenter, collisionForward, collisionType, range, angleOrWidth);

				var count = m_listTargetsInRange.Count;

				for (int i = 0; i < count; i++)
				{
					var target = m_listTargetsInRange[i];

					target.BeAttacked(attacker, skillInfo, time, true, skillInfo.ID.ToString(), projectile,
						Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5);
				}
			}
		}
		else if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Monster)
		{
			if (skillInfo.TargetType == Constants.TargetType.Target)
			{
				var target = attacker.Target;

				if (target != null)
				{
					if (IsTargetInRange(attacker, target, collisionCenter, collisionForward, collisionType, range, angleOrWidth))
					{
						target.BeAttacked(attacker, skillInfo, time, true, skillInfo.ID.ToString(), projectile,
						Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5);
					}
				}
			}
			else if (skillInfo.TargetType == Constants.TargetType.Collision)
			{
				GetWoundedActorList(m_listTargetsInRange, attacker.IsEnemy, collisionCenter, collisionForward, collisionType, range, angleOrWidth);

				var count = m_listTargetsInRange.Count;

				for (int i = 0; i < count; i++)
				{
					var target = m_listTargetsInRange[i];

					target.BeAttacked(attacker, skillInfo, time, true, skillInfo.ID.ToString(), projectile,
						Constants.SkillFactorIndexType.SkillFactor1 | Constants.SkillFactorIndexType.SkillFactor2 | Constants.SkillFactorIndexType.SkillFactor3 | Constants.SkillFactorIndexType.SkillFactor4 | Constants.SkillFactorIndexType.SkillFactor5);
				}
			}
		}
	}

	/// <summary>
	/// Dead or inactive actors are never hit. The target's x,z position and radius are tested
	/// against the sector.
	/// </summary>
	bool IsTargetInArcRange(Vector2 center, Vector2 point1, Vector2 point2, float range, float angle, Actor targetActor)
	{
		if (!targetActor.gameObject.activeSelf || targetActor.Dead)
			return false;

		var position = targetActor.Transform.position;

		return CollisionDetect(center, point1, point2, range, angle, new Vector2(position.x, position.z), targetActor.ActorInfo.Radius);
	}

	/// <summary>
	/// Adding the target's radius to the range turns the test into a simple point-in-circle check
	/// on centres.
	/// </summary>
	bool IsTargetInCircleRange(Vector2 center, float range, Actor targetActor)
	{
		if (!targetActor.gameObject.activeSelf || targetActor.Dead)
			return false;

		return CollisionDetect(center, new Vector2(targetActor.Transform.position.x, targetActor.Transform.position.z), range + targetActor.ActorInfo.Radius);
	}

	/// <summary>
	/// Treats the rectangle as starting at the collision center and running forward.
	/// </summary>
	bool IsTargetInRectangleRange(Vector3 center, Quaternion rotation, float range, float width, Actor targetActor)
	{
		if (!targetActor.gameObject.activeSelf || targetActor.Dead)
			return false;

		// The height difference is removed before rotating, so only ground distance counts.
		var targetPosition = targetActor.Transform.position - center;
		targetPosition.y = 0f;
		// rotation turns the attack direction onto +Z, so the offset becomes local coordinates: x
		// across the width, z along the range.
		var rotatedTargetPosition = rotation * targetPosition;

		return CollisionDetect(width, range, rotatedTargetPosition.x, rotatedTargetPosition.z, targetActor.ActorInfo.Radius);
	}

	/// <summary>
	/// Single-target version of the shape checks used by GetWoundedActorList. Returns false for
	/// degenerate shapes and for unknown collision types.
	/// </summary>
	bool IsTargetInRange(Actor baseActor, Actor targetActor, Vector3 collisionCenter, Vector3 collisionForward, CollisionType collisionType, float range, float angleOrWidth)
	{
		switch (collisionType)
		{
			case CollisionType.Arc:
				// A non-positive range skips the arc test and returns false.
				if (range <= 0f)
				{
					break;
				}
				else if (angleOrWidth == 360f)
				{
					// An arc of exactly 360 degrees is handled as a circle of the same range.
					goto case CollisionType.Circle;
				}

				{
					// 공격자와 방어자의 Height 를 상관없이 계산하도록 y 값을 배제
					var collisionCenterNoY = collisionCenter;
				
					// Half the spread is applied on each side of the forward direction around the
					// up axis.
					var angle = angleOrWidth * 0.5f;
					var q1 = Quaternion.AngleAxis(angle, Vector3.up);
					var q2 = Quaternion.AngleAxis(-angle, Vector3.up);

					// 계산의 편의를 위해 y 값을 0으로 설정
					var temp = collisionForward;
					temp.y = 0f;

					// The edge end points lie at range times the length of the flattened forward
					// vector, so they sit on the arc only when that vector has unit length.
					var collisionArcRight = collisionCenterNoY + q1 * temp * range;
					var collisionArcLeft = collisionCenterNoY + q2 * temp * range;
					return IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, targetActor);
				}
		
			case CollisionType.Circle:
				{
					if (range <= 0.1f)
					{
						break;
					}
					
					return IsTargetInCircleRange(new Vector2(collisionCenter.x, collisionCenter.z), range, targetActor);
				}

			case CollisionType.Rectangle:
				{
					if (range <= 0.1f || angleOrWidth <= 0.1f)
					{
						break;
					}

					// 계산의 편의를 위해 y 값을 0으로 설정
					var temp = collisionForward;
					temp.y = 0f;

					// Built from the flattened forward vector. A forward that points straight up
					// or down leaves no horizontal direction to align.
					var rotation = Quaternion.FromToRotation(temp, Vector3.forward);

					return IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, targetActor);
				}
		}

		return false;
	}


	// 충돌 체크 - 아군, 적 결과는 이 함수의 파라미터에 boolean 으로 들어감
	// attacker(공격자)가 defender(방어자)에게 공격 혹은 회복. Projectile(투사체) 형태로 나가는 공격일 경우의 충돌체크는 여기로 오지 않고 Projectile 내부에서 처리
	public void GetWoundedActorList(List<Actor> targets, bool isEnemy, Vector3 collisionCenter, Vector3 collisionForward, CollisionType collisionType, float range, float angleOrWidth = 0f)
	{
		// The list is always cleared first, so degenerate shapes return it empty.
		targets.Clear();

		switch (collisionType)
		{
			case CollisionType.Arc:
				{
					// Arcs with a range of 0.1 or less find nothing; spreads of 360 degrees or
					// more fall through to the circle branch.
					if (range <= 0.1f)
					{
						break;
					}
					else if (angleOrWidth >= 360f)
					{
						goto case CollisionType.Circle;
					}

					// Champ / Monster 는 x,z 공간에서만 움직인다
					// 따라서 충돌체크는 x,z 평면 (2D) 에서만 진행한다

					// 공격자와 방어자의 Height 를 상관없이 계산하도록 y 값을 배제
					var collisionCenterNoY = collisionCenter;
				
					var angle = angleOrWidth * 0.5f;
					var q1 = Quaternion.AngleAxis(angle, Vector3.up);
					var q2 = Quaternion.AngleAxis(-angle, Vector3.up);

					// 계산의 편의를 위해 y 값을 0으로 설정
					var temp = collisionForward;
					temp.y = 0f;

					var collisionArcRight = collisionCenterNoY + q1 * temp * range;
					var collisionArcLeft = collisionCenterNoY + q2 * temp * range;

					// isEnemy true means the attack comes from the monster side, so it gathers the
					// player's champ, its three minion slots and the defense objects. Otherwise it
					// gathers monsters, offense objects and each enemy champ with its minions.
					if (isEnemy)
					{
						// Champ 리스트에 추가
						var enemyChamp = MonoSingleton<ActorManager>.Instance.Champ;

						if (enemyChamp != null)
						{
							if (IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, enemyChamp))
							{
								targets.Add(enemyChamp);
							}
                            
							// Minimon 리스트에 추가
							for(int minimonIndex=0;minimonIndex<3;++minimonIndex)
							{
								// Minion slots are read by index 0 to 2, and empty slots are
								// skipped; the array must have at least three entries.
								var enemyMinimon = enemyChamp.Minimons[minimonIndex];

								if (enemyMinimon == null)
									continue;

								if (!IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, enemyMinimon ))
                                {
                                    continue;
                                }

                                targets.Add(enemyMinimon);
							}
						}

						// Defense objects are checked even when there is no player champ.
						var defenseObjects = MonoSingleton<ActorManager>.Instance.DefenseObjects;

						for (int i = 0; i < defenseObjects.Count; i++)
						{
							var actor = defenseObjects[i];
							if (IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}
						}
					}
					else
					{
						// Monster 리스트에 추가
						var monsters = MonoSingleton<ActorManager>.Instance.Monsters;

						for (int i = 0; i < monsters.Count; i++)
						{
							var actor = monsters[i];

							if (IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}
						}

						var offenseObjects = MonoSingleton<ActorManager>.Instance.OffenseObjects;

						for (int i = 0; i < offenseObjects.Count; i++)
						{
							var actor = offenseObjects[i];
							if (IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}
						}

						// Each enemy champ is added before its own minions, so list order follows
						// the gather order here.
						var enemyChamps = MonoSingleton<ActorManager>.Instance.EnemyChamps;

						for (int i = 0; i < enemyChamps.Count; i++)
						{
							var actor = enemyChamps[i];

							if (IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}

							for(int minimonIndex=0;minimonIndex<3;++minimonIndex)
							{
								var minimon = actor.Minimons[minimonIndex];

								if (minimon == null)
									continue;

								if (!IsTargetInArcRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), new Vector2(collisionArcRight.x, collisionArcRight.z), new Vector2(collisionArcLeft.x, collisionArcLeft.z), range, angleOrWidth, minimon))
                                {
                                    continue;
                                }
                                targets.Add(minimon);
							}
						}
					}
				}

				break;

			case CollisionType.Circle:
				{
					// As with arcs, a radius of 0.1 or less yields an empty list.
					if (range <= 0.1f)
					{
						break;
					}

					var collisionCenterNoY = collisionCenter;

					if (isEnemy)
					{
						// Champ 리스트에 추가
						var enemyChamp = MonoSingleton<ActorManager>.Instance.Champ;

						if (enemyChamp != null)
						{
							if (IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, enemyChamp))
							{
								targets.Add(enemyChamp);
							}

							for (int minimonIndex=0;minimonIndex<3;++minimonIndex)
							{
								var minimon = enemyChamp.Minimons[minimonIndex];

								if (minimon == null)
									continue;

								if (!IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, minimon))
                                {
                                    continue;
                                }
								targets.Add(minimon);
							}
						}

						var defenseObjects = MonoSingleton<ActorManager>.Instance.DefenseObjects;

						for (int i = 0; i < defenseObjects.Count; i++)
						{
							var actor = defenseObjects[i];

							if (IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, actor))
							{
								targets.Add(actor);
							}
						}
					}
					else
					{
						var monsters = MonoSingleton<ActorManager>.Instance.Monsters;

						for (int i = 0; i < monsters.Count; i++)
						{
							var actor = monsters[i];

							if (IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, actor))
							{
								targets.Add(actor);
							}
						}

						var offenseObjects = MonoSingleton<ActorManager>.Instance.OffenseObjects;

						for (int i = 0; i < offenseObjects.Count; i++)
						{
							var actor = offenseObjects[i];

							if (IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, actor))
							{
								targets.Add(actor);
							}
						}

						var enemyChamps = MonoSingleton<ActorManager>.Instance.EnemyChamps;

						for (int i = 0; i < enemyChamps.Count; i++)
						{
							var actor = enemyChamps[i];

							if (IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, actor))
							{
								targets.Add(actor);
							}

							for (int minimonIndex=0;minimonIndex<3;++minimonIndex)
							{
								var minimon = actor.Minimons[minimonIndex];

								if (minimon == null)
									continue;

								if (!IsTargetInCircleRange(new Vector2(collisionCenterNoY.x, collisionCenterNoY.z), range, minimon))
                                {
                                    continue;
                                }
								targets.Add(minimon);
							}
						}
					}
				}

				break;

			case CollisionType.Rectangle:
				{
					// Both the length and the width must exceed 0.1; angleOrWidth is read as the
					// full width here.
					if (range <= 0.1f || angleOrWidth <= 0.1f)
					{
						break;
					}

					// 계산의 편의를 위해 y 값을 0으로 설정
					var temp = collisionForward;
					temp.y = 0f;

					// The rotation is computed once and shared by every candidate.
					var rotation = Quaternion.FromToRotation(temp, Vector3.forward);

					if (isEnemy)
					{
						// Champ 리스트에 추가
						var enemyChamp = MonoSingleton<ActorManager>.Instance.Champ;

						if (enemyChamp != null)
						{
							if (IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, enemyChamp))
							{
								targets.Add(enemyChamp);
							}

							for (int minimonIndex=0;minimonIndex<3;++minimonIndex)
							{
								var minimon = enemyChamp.Minimons[minimonIndex];

								if (minimon == null)
									continue;

								if (!IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, minimon))
                                {
                                    continue;
                                }
								targets.Add(minimon);
							}
						}

						var defenseObjects = MonoSingleton<ActorManager>.Instance.DefenseObjects;

						for (int i = 0; i < defenseObjects.Count; i++)
						{
							var actor = defenseObjects[i];

							if (IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}
						}
					}
					else
					{
						var monsters = MonoSingleton<ActorManager>.Instance.Monsters;

						for (int i = 0; i < monsters.Count; i++)
						{
							var actor = monsters[i];

							if (IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}
						}

						var offenseObjects = MonoSingleton<ActorManager>.Instance.OffenseObjects;

						for (int i = 0; i < offenseObjects.Count; i++)
						{
							var actor = offenseObjects[i];

							if (IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}
						}

						var enemyChamps = MonoSingleton<ActorManager>.Instance.EnemyChamps;

						for (int i = 0; i < enemyChamps.Count; i++)
						{
							var actor = enemyChamps[i];

							if (IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, actor))
							{
								targets.Add(actor);
							}

							for (int minimonIndex=0;minimonIndex<3;++minimonIndex)
							{
								var minimon = actor.Minimons[minimonIndex];

								if (minimon == null)
									continue;

								if (!IsTargetInRectangleRange(collisionCenter, rotation, range, angleOrWidth, minimon))
                                {
                                    continue;
                                }
								targets.Add(minimon);
							}
						}
					}
				}

				break;
		}
	}

	/// <summary>
	/// Two-phase sector test. A cheap circle test on the summed radii comes first; if it passes,
	/// the circle must touch either edge segment or lie on the inner side of the edge lines.
	/// </summary>
	bool CollisionDetect(Vector2 sectorCenter, Vector2 sectorPoint1, Vector2 sectorPoint2, float sectorRange, float angle, Vector2 circleCenter, float circleRange)
	{
		// 충돌이 되면 부채 충돌 체크 시작
		if (CollisionDetect(sectorCenter, circleCenter, sectorRange + circleRange))
		{
			// 부채꼴 끝 선분에 수직인 법선
			var point1VerticalNormal = sectorPoint1 - sectorCenter;
			// Each edge direction is turned a quarter turn, in opposite senses, so both normals
			// face toward the sector's forward side.
			var point2VerticalNormal = sectorPoint2 - sectorCenter;

			point1VerticalNormal = new Vector2(-point1VerticalNormal.y, point1VerticalNormal.x);
			point2VerticalNormal = new Vector2(point2VerticalNormal.y, -point2VerticalNormal.x);

			// Touching an edge segment counts as a hit even if the circle's centre lies outside
			// the sector, which catches targets that graze its sides.
			bool isCollisionPoint1 = CollisionDetect(sectorCenter, sectorPoint1, circleCenter, circleRange);
			bool isCollisionPoint2 = CollisionDetect(sectorCenter, sectorPoint2, circleCenter, circleRange);
			bool isInnerLineRight = IsInnerLine(sectorCenter, point1VerticalNormal, circleCenter);
			bool isInnerLineLeft = IsInnerLine(sectorCenter, point2VerticalNormal, circleCenter);

			// 부채꼴의 각이 180도 미만이면
			if (angle < 180)
			{
				// For spreads under 180 degrees the inside is the overlap of both half-planes, so
				// both line tests must pass.
				if (isCollisionPoint1 || isCollisionPoint2 || (isInnerLineRight && isInnerLineLeft))
				{
					return true;
				}
			}
			// 부채꼴의 각이 180도 이상이면
			else
			{
				// At 180 degrees or more the sector is wider than a half-plane, so being inside
				// either line is enough.
				if (isCollisionPoint1 || isCollisionPoint2 || isInnerLineRight || isInnerLineLeft)
				{
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// A positive dot product with the inward normal puts the point strictly on the inner side;
	/// points exactly on the line count as outside.
	/// </summary>
	bool IsInnerLine(Vector2 start, Vector2 normal, Vector2 point)
	{
		var line = point - start;

		// 선분의 내적이 0.0 보다 크면, 직선의 안쪽에 있다
		// 내적 > 0.0 은 선분 사이의 각이 예각이라는 의미
		//
		// 내적 == 0.0 은 선분 사이의 각이 직각이라는 의미
		// 충돌 체크 시 0.0 은 더하지 않기로 한다
		if (Vector2.Dot(line, normal) > 0f)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Squared distances avoid a square root. The test is strict, so circles that only touch do not
	/// collide.
	/// </summary>
	bool CollisionDetect(Vector2 center1, Vector2 center2, float range)
	{
		if ((center1 - center2).sqrMagnitude < range * range)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Projects the circle centre onto the segment and clamps the parameter to the segment.
	/// Example: segment (0,0) to (4,0) and centre (2,1) give t = 8/16 = 0.5, closest point (2,0)
	/// and squared distance 1, which is a hit for radius 1.5.
	/// </summary>
	bool CollisionDetect(Vector2 start, Vector2 end, Vector2 circleCenter, float range)
	{
		var AtoC = circleCenter - start;
		var AtoB = end - start;
		var AtoBSqr = Vector2.Dot(AtoB, AtoB);
		var CtoB = Vector2.Dot(AtoC, AtoB);
		var t = CtoB / AtoBSqr;

		if (t < 0f)
			t = 0f;
		else if (t > 1f)
			t = 1f;

		// The closest point minus the centre; its squared length is compared, so touching counts
		// here, unlike in the circle test.
		var result = AtoB * t + start - circleCenter;

		// 선분과 원의 중심거리
		var dist = Vector2.Dot(result, result);

		return dist <= range * range;
	}

	/// <summary>
	/// The rectangle spans x from -width/2 to +width/2 and y from 0 to rectHeight in local space;
	/// the circle centre is clamped into it to find the nearest point.
	/// </summary>
	bool CollisionDetect(float rectWidth, float rectHeight, float circleX, float circleY, float circleRange)
	{
		var minX = -rectWidth * 0.5f;
		var maxX = rectWidth * 0.5f;
		var minY = 0f;
		var maxY = rectHeight;

		float testX;
		float testY;

		if (circleX < minX) testX = minX;
		else if (circleX > maxX) testX = maxX;
		else testX = circleX;

		if (circleY < minY) testY = minY;
		else if (circleY > maxY) testY = maxY;
		else testY = circleY;

		// Example: width 2, height 5 and a circle at (2,3) with radius 1.5 clamp to (1,3); squared
		// distance 1 is under 2.25, so it hits.
		if (new Vector2(circleX - testX, circleY - testY).sqrMagnitude < circleRange * circleRange)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Clears the per-battle totals and restores the default damage multiplier. Auto, repeat,
	/// rapid-play settings and the combo timer are left as they are.
	/// </summary>
	public void Reset()
	{
		KilledMonsterCount = 0;
		KilledBossCount = 0;
		m_ComboCount = 0;
		MaxComboCount = 0;
		TotalDamage = 0;
		GlobalDamageMultiplier = Constants.DefaultGlobalDamageMultiplier;
	}

	/// <summary>
	/// Counts only actors of the Monster main type. Champs, minions and objects dying change no
	/// counter.
	/// </summary>
	public void OnActorDie(Actor actor)
	{
		if (actor.ActorInfo.ActorMainType == Constants.ActorMainType.Monster)
		{
			if(actor.ActorInfo.ActorSubType == Constants.ActorSubType.LandBossMonster ||
				actor.ActorInfo.ActorSubType == Constants.ActorSubType.WorldBossMonster)
			{
				KilledBossCount++;
			}
			else
			{
				KilledMonsterCount++;
			}
		}
	}

    /// <summary>
    /// A null battle info gives a cooldown of 0.
    /// </summary>
    public float ComputeSkillCooltime(float cooltime, BattleInfo battleInfo)
    {
        if(battleInfo == null)
        {
            return 0f;
        }
        // The flat reduction is taken first, then the percentage: 10 seconds with value 2 and
        // ratio 25 gives 8 × 0.75 = 6.
        return (cooltime - battleInfo.ReduceSkillCooltime_Value) * (100f - battleInfo.ReduceSkillCooltime_Ratio) * 0.01f;
    }

    public int ComputeDOTDamage(int baseDamage, int ratio, int ticks, float externalRatio)
    {
        // Zero ticks is treated as one, so the whole amount lands in a single tick and there is no
        // division by zero.
        if (ticks == 0) ticks = 1;

        // ratio is a percent of base damage, split across ticks, then scaled: base 1000, ratio 30,
        // 5 ticks and ratio 1 give 60 per tick.
        return Mathf.RoundToInt(baseDamage * ratio * 0.01f / ticks * externalRatio);
    }
}
