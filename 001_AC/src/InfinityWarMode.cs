/*
 * Init loads the stage's rounds, sorts them and starts round 0. UpdateProgress then spawns each
 * due group of the current round and moves to the next round once nothing is left to spawn and
 * every spawned monster is dead. IsClear ends the mode with m_Win set, and Finish passes m_Win and
 * the round count to the scene manager. StartRound resets the shared state together: the round
 * index, the round start time, the spawned flags and the monster list.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Tower rules: the stage's rounds come from the tower round table. Each round spawns its monster
/// groups (each after its regen time) at the round's levels and is cleared when they have all
/// fallen; clearing the last round wins. The champion's death or a round outlasting
/// InfinityWarRoundTimeLimit loses, and the rounds cleared so far are reported.
/// </summary>
public class InfinityWarMode : InGameMode
{
	private List<InfinityWarRoundInfo>	m_listRound = new List<InfinityWarRoundInfo>();
	private List<Actor>					m_listRoundMonster = new List<Actor>();
	/// <summary>
	/// One flag per monster group, so the round info's per-group arrays are read at indexes 0 to 2.
	/// </summary>
	private bool[]						m_arrGroupSpawned = new bool[3];

	private int		m_CurrentRound;
	private float	m_RoundStartTime;

	public uint ClearRoundCount
	{
		// The current round index doubles as the count of cleared rounds: a loss in the third
		// round (index 2) reports 2, and a win reports the round total.
		get { return (uint)m_CurrentRound; }
	}

	public override void Init(InGameSceneManager inGameSceneManager, Champ champ, BaseStageInfo baseStageInfo)
	{
		base.Init(inGameSceneManager, champ, baseStageInfo);

		List<InfinityWarRoundInfo> rounds = MonoSingleton<StageManager>.Instance.GetInfinityRoundInfo(baseStageInfo.ID);
		if (rounds != null)
		{
			m_listRound.AddRange(rounds);
			// Sorting by RoundIndex lets m_CurrentRound index the list whatever order the table
			// gives.
			m_listRound.Sort((a, b) => a.RoundIndex.CompareTo(b.RoundIndex));
		}

		// With no rounds found, the index already equals the count, so the first IsClear check
		// that passes its guards reports a win.
		StartRound(0);
	}

	void StartRound(int round)
	{
		m_CurrentRound = round;
		m_RoundStartTime = MonoSingleton<TimeManager>.Instance.GetTime();
		m_listRoundMonster.Clear();
		for (int i = 0; i < m_arrGroupSpawned.Length; ++i)
		{
			m_arrGroupSpawned[i] = false;
		}

		// After the last round the index equals the count, so no round label is set.
		if (round < m_listRound.Count && MonoSingleton<UIManager>.Instance.InGameModeWindow != null)
		{
			InfinityWarStageInfo stageInfo = m_BaseStageInfo as InfinityWarStageInfo;
			string theme = stageInfo != null ? MonoSingleton<UIManager>.Instance.GetUIString(stageInfo.ThemeStringID) : string.Empty;
			MonoSingleton<UIManager>.Instance.InGameModeWindow.SetRoundInfo(round + 1, theme);
		}
	}

	/// <summary>
	/// Spawns a group's monsters in front of the champion and gives them the round's level.
	/// </summary>
	void SpawnGroup(InfinityWarRoundInfo roundInfo, int group)
	{
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(roundInfo.MonsterIDs[group]);
		if (actorInfo == null || m_Champ == null)
		{
			return;
		}

		Vector3 center = m_Champ.Transform.position + m_Champ.Transform.forward * 10.0f;
		Quaternion rotation = Quaternion.LookRotation(-m_Champ.Transform.forward);
		for (int i = 0; i < roundInfo.MonsterCounts[group]; ++i)
		{
			Vector3 position = center + new Vector3(Random.Range(-3.0f, 3.0f), 0.0f, Random.Range(-3.0f, 3.0f));
			Actor actor = MonoSingleton<ActorManager>.Instance.CreateActor(actorInfo, position, rotation);
			if (actor == null)
			{
				continue;
			}

			actor.StartGame(null);
			actor.BattleInfo.SetInfo(actorInfo, actor, roundInfo.MonsterLevels[group]);
			actor.BattleInfo.Scale = actorInfo.Scale;
			m_listRoundMonster.Add(actor);
		}
	}

	protected override bool IsClear()
	{
		if (!m_InGameSceneManager.CanGameClear || m_Champ == null)
		{
			return false;
		}

		// The loss check comes first, and the time limit runs from the current round's start.
		if (m_Champ.Dead || MonoSingleton<TimeManager>.Instance.GetTime() - m_RoundStartTime > Constants.InfinityWarRoundTimeLimit)
		{
			m_Win = false;
			return true;
		}

		if (m_CurrentRound >= m_listRound.Count)
		{
			m_Win = true;
			return true;
		}

		return false;
	}

	protected override void UpdateProgress()
	{
		if (m_CurrentRound < m_listRound.Count)
		{
			InfinityWarRoundInfo roundInfo = m_listRound[m_CurrentRound];
			float roundTime = MonoSingleton<TimeManager>.Instance.GetTime() - m_RoundStartTime;
			bool allSpawned = true;
			for (int i = 0; i < m_arrGroupSpawned.Length; ++i)
			{
				// A group ID of 0 marks an unused group; it neither spawns nor holds the round
				// back.
				if (m_arrGroupSpawned[i] || roundInfo.MonsterIDs[i] == 0)
				{
					continue;
				}

				if (roundTime < roundInfo.MonsterRegenTimes[i])
				{
					allSpawned = false;
					continue;
				}

				m_arrGroupSpawned[i] = true;
				SpawnGroup(roundInfo, i);
			}

			// Null entries count as fallen; if every CreateActor call failed, the list is empty
			// and the round ends at once.
			if (allSpawned && m_listRoundMonster.TrueForAll(monster => monster == null || monster.Dead))
			{
				StartRound(m_CurrentRound + 1);
			}
		}
	}

	protected override void Finish()
	{
		m_InGameSceneManager.InfinityWarFinish(m_Win, ClearRoundCount);
	}
}
