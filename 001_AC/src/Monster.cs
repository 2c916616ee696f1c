using UnityEngine;

/// <summary>
/// An enemy monster or boss. When the game starts it, it joins ActorManager and takes the stage's
/// level. It fights by its AI table entry: it picks up an enemy in sight, chases it within its
/// trace range, chooses attacks by AIManager and goes berserk once the berserk condition holds.
/// Bosses show their HP in the BossWindow, other monsters in an HP bar.
/// </summary>
public class Monster : Actor
{
	private HPBarUI m_HPBar;
	private float m_NextAICheckTime;

	public bool IsSightCheck { get; set; }

	public MonsterGroup MonsterGroup { get; set; }

	public bool IsBoss
	{
		get
		{
			return m_ActorInfo.ActorSubType == Constants.ActorSubType.BossMonster ||
				m_ActorInfo.ActorSubType == Constants.ActorSubType.LandBossMonster ||
				m_ActorInfo.ActorSubType == Constants.ActorSubType.WorldBossMonster;
		}
	}

	protected override void Awake()
	{
		base.Awake();

		IsSightCheck = true;
		if (m_ActorInfo == null)
		{
			return;
		}

		m_NavMeshAgent.avoidancePriority = m_ActorInfo.ActorSubType == Constants.ActorSubType.LandBossMonster ? Constants.LandBossNavMeshAvoidancePriority :
			(IsBoss ? Constants.BossNavMeshAvoidancePriority : Constants.MonsterNavMeshAvoidancePriority);
	}

	protected override void OnDestroy()
	{
		if (m_HPBar != null)
		{
			Destroy(m_HPBar.gameObject);
			m_HPBar = null;
		}

		base.OnDestroy();
	}

	public override void StartGame(Transform tranStart)
	{
		base.StartGame(tranStart);

		// Only monsters that enter the game join ActorManager; models shown in windows do not.
		if (MonoSingleton<ActorManager>.Instance.GetMonster(m_CharacterInfo.Serial) == null)
		{
			MonoSingleton<ActorManager>.Instance.AddMonster(m_CharacterInfo.Serial, this);
		}

		m_AIInfo = MonoSingleton<AIManager>.Instance.GetAIInfo(m_ActorInfo.AIID);
		m_Berserk = false;

		if (IsBoss)
		{
			BossWindow bossWindow = MonoSingleton<UIManager>.Instance.BossWindow;
			if (bossWindow != null)
			{
				bossWindow.Open();
				bossWindow.SetInfo(this);
			}
		}
		else if (m_HPBar == null)
		{
			GameObject goHPBar = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/HPBarUI") as GameObject;
			if (goHPBar != null)
			{
				m_HPBar = goHPBar.GetComponent<HPBarUI>();
				m_HPBar.Init(m_tranMarkerBone, Vector3.zero, HPBarUI.EnemyHPBarColor);
			}
		}

		RefreshHPUI();
	}

	/// <summary>
	/// The world boss fights at the server's boss level with the server's remaining HP.
	/// </summary>
	public void SetWorldBossStat(uint hp)
	{
		m_BattleInfo.SetWorldBossStat(this, MonoSingleton<StageManager>.Instance.WorldBossInfo.BossLv);
		SetHP((int)hp);
	}

	public void RefreshValueHPUI()
	{
		RefreshHPUI();
	}

	/// <summary>
	/// Brings the boss bar and the monster's own HP bar to its HP.
	/// </summary>
	public override void RefreshHPUI()
	{
		base.RefreshHPUI();
		if (m_HPBar != null && (int)m_BattleInfo.MaxHP > 0)
		{
			float ratio = (float)(int)m_BattleInfo.HP / (int)m_BattleInfo.MaxHP;
			m_HPBar.SetHP(ratio);
			if (ratio <= 0.0f)
			{
				m_HPBar.Close();
			}
		}
	}

	// Trigger actions turn the off-screen check on and off by message.
	void SightCheckOn()
	{
		IsSightCheck = true;
	}

	void SightCheckOff()
	{
		IsSightCheck = false;
	}

	protected override void UpdateAI()
	{
		if (m_Pause || (m_InGameSceneManager != null && m_InGameSceneManager.IsPause) || InGameSceneManager.Finish)
		{
			return;
		}

		if (m_Target != null && (m_Target.Dead || (m_Target.Transform.position - m_Transform.position).sqrMagnitude > m_ActorInfo.SqrTraceRange))
		{
			SetTarget(null);
		}

		if (m_bTargeting && m_Target == null)
		{
			SetTarget(MonoSingleton<ActorManager>.Instance.GetClosestEnemy(this, m_ActorInfo.SqrSightRange, false));
		}

		if (m_Target == null || m_Target.Dead)
		{
			// Without an enemy a summoned monster heads for its destination.
			if (m_FinalDestination != Vector3.zero && m_bCanControl)
			{
				Move(m_FinalDestination, MovingState.MoveToDestination);
			}
			return;
		}

		if (m_bCanControl == false)
		{
			return;
		}

		Constants.AttackType attackType = Constants.AttackType.Attack1;
		if (m_AIInfo != null)
		{
			float time = MonoSingleton<TimeManager>.Instance.GetTime();
			if (time < m_NextAICheckTime)
			{
				EngageTarget(m_Target, attackType);
				return;
			}
			m_NextAICheckTime = time + (m_Berserk ? m_AIInfo.BerserkAICheckTime : m_AIInfo.AICheckTime);

			if (m_Berserk == false && MonoSingleton<AIManager>.Instance.CheckBerserkCondition(m_AIInfo, this, m_Target))
			{
				m_Berserk = true;
				Berserk();
			}

			attackType = MonoSingleton<AIManager>.Instance.GetAttackType(m_AIInfo, this, m_Target);
			if (attackType == Constants.AttackType.Count)
			{
				attackType = Constants.AttackType.Attack1;
			}
		}

		EngageTarget(m_Target, attackType);
	}

	public override void Die()
	{
		base.Die();

		if (m_HPBar != null)
		{
			m_HPBar.Close();
		}
	}
}
