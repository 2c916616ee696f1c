using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The rules of a stage: when it is won or lost, and what the scene manager is told then. This
/// base class plays the campaign rules (story, goblin, week, arena and guild raid stages too);
/// WorldBossMode, InfinityWarMode and GoblinMode override them.
/// </summary>
public class InGameMode
{
	protected InGameSceneManager	m_InGameSceneManager;
	protected Champ					m_Champ;
	protected BaseStageInfo			m_BaseStageInfo;

	protected bool	m_Win;
	protected float	m_ModeStartTime;

	/// <summary>
	/// Seconds the stage may last (0 = no limit). A TimeAttack stage takes it from ClearValue01 and
	/// a guild raid party from the raid's PointTime; running out loses the stage.
	/// </summary>
	protected float	m_TimeLimit;

	bool m_bEnd;
	int m_LastShownSecond = -1;

	public virtual ModeKind Mode
	{
		get { return ModeKind.Mode_Stage; }
	}

	public float ElapsedTime
	{
		get { return MonoSingleton<TimeManager>.Instance.GetTime() - m_ModeStartTime; }
	}

	public virtual void Init(InGameSceneManager inGameSceneManager, Champ champ, BaseStageInfo baseStageInfo)
	{
		m_InGameSceneManager = inGameSceneManager;
		m_Champ = champ;
		m_BaseStageInfo = baseStageInfo;
		m_ModeStartTime = MonoSingleton<TimeManager>.Instance.GetTime();

		m_TimeLimit = 0f;
		if (baseStageInfo.StageType == Constants.StageType.TimeAttack && baseStageInfo is StageInfo)
		{
			m_TimeLimit = (baseStageInfo as StageInfo).ClearValue01;
		}
		else if (baseStageInfo is GuildRaidStageInfo)
		{
			m_TimeLimit = (baseStageInfo as GuildRaidStageInfo).PointTime;
		}

		if (m_TimeLimit > 0f && MonoSingleton<UIManager>.Instance.InGameModeWindow != null)
		{
			MonoSingleton<UIManager>.Instance.InGameModeWindow.OpenModeInfoWindow();
		}
	}

	/// <summary>
	/// Restarts the clock, as a new guild raid party does.
	/// </summary>
	public void ResetTime(Champ champ)
	{
		m_Champ = champ;
		m_ModeStartTime = MonoSingleton<TimeManager>.Instance.GetTime();
	}

	/// <summary>
	/// True once the stage is over, with m_Win telling how. The champion's death or a fallen
	/// defense object loses it, and so does running out of time; it is won when monsters have
	/// fallen and no monster, attacking structure, stage target or arena enemy is left standing.
	/// </summary>
	protected virtual bool IsClear()
	{
		if (!m_InGameSceneManager.CanGameClear || m_Champ == null)
		{
			return false;
		}

		ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
		if (m_Champ.Dead || IsTimeOver())
		{
			// A guild raid goes on with its next party while one is left.
			if (m_BaseStageInfo.StageType == Constants.StageType.GuildRaid && m_InGameSceneManager.StartNextGuildRaidParty())
			{
				return false;
			}

			m_Win = false;
			return true;
		}

		List<DefenseObject> defenseObjects = actorManager.DefenseObjects;
		for (int i = 0; i < defenseObjects.Count; ++i)
		{
			if (defenseObjects[i] != null && defenseObjects[i].Dead)
			{
				m_Win = false;
				return true;
			}
		}

		if (m_BaseStageInfo.StageType == Constants.StageType.Arena)
		{
			m_Win = actorManager.EnemyChamps.Count > 0 && actorManager.EnemyChamps.TrueForAll(enemy => enemy == null || enemy.Dead);
			return m_Win;
		}

		BattleManager battleManager = MonoSingleton<BattleManager>.Instance;
		if ((uint)battleManager.KilledMonsterCount + (uint)battleManager.KilledBossCount > 0 && actorManager.IsAllMonsterDie() &&
			IsStageTargetLeft() == false)
		{
			m_Win = true;
			return true;
		}

		return false;
	}

	/// <summary>
	/// A stage target (a boss the spawn root or the scene names) still standing or not yet spawned
	/// keeps the stage going, however many monsters are down.
	/// </summary>
	bool IsStageTargetLeft()
	{
		TargetInfo[] targetInfos = SpawnRoot.instance != null ? SpawnRoot.instance.TargetInfos : m_InGameSceneManager.TargetInfos;
		if (targetInfos == null)
		{
			return false;
		}

		for (int i = 0; i < targetInfos.Length; ++i)
		{
			if (targetInfos[i] == null)
			{
				continue;
			}

			if (targetInfos[i].target != null ? targetInfos[i].target.Dead == false : targetInfos[i].targetObj != null)
			{
				return true;
			}
		}

		return false;
	}

	protected bool IsTimeOver()
	{
		return m_TimeLimit > 0f && ElapsedTime >= m_TimeLimit;
	}

	public virtual void Update()
	{
		// The champion can change during the stage (a transform, the next guild raid party).
		if (MonoSingleton<ActorManager>.Instance.Champ != null)
		{
			m_Champ = MonoSingleton<ActorManager>.Instance.Champ;
		}

		if (m_bEnd || m_Champ == null)
		{
			return;
		}

		UpdateProgress();

		if (IsClear())
		{
			m_bEnd = true;
			Finish();
		}
	}

	/// <summary>
	/// Tells the scene manager how the stage ended.
	/// </summary>
	protected virtual void Finish()
	{
		m_InGameSceneManager.GameFinish(m_Win);
	}

	/// <summary>
	/// Runs each frame before the clear check; here it shows the time left of a timed stage.
	/// </summary>
	protected virtual void UpdateProgress()
	{
		if (m_TimeLimit <= 0f || MonoSingleton<UIManager>.Instance.InGameModeWindow == null)
		{
			return;
		}

		int remain = Mathf.Max(0, Mathf.CeilToInt(m_TimeLimit - ElapsedTime));
		if (remain != m_LastShownSecond)
		{
			m_LastShownSecond = remain;
			MonoSingleton<UIManager>.Instance.InGameModeWindow.SetTime(remain / 60, remain % 60);
		}
	}
}
