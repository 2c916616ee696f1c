using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Monsters summoned under one group ID. Once as many of them have died as the group expects, the
/// group is removed, which fulfils KillMonsterGroup trigger conditions.
/// </summary>
public class MonsterGroup : MonoBehaviour
{
	public int ID;

	private List<Monster> m_listMonster = new List<Monster>();

	/// <summary>
	/// The number of deaths that ends the group; until SetMonsterCount is called, every member
	/// added so far must die.
	/// </summary>
	private int m_MonsterCount;
	private HashSet<Monster> m_setDead = new HashSet<Monster>();

	public List<Monster> Monsters
	{
		get { return m_listMonster; }
	}

	void Awake()
	{
		ActorManager.OnActorDie += OnActorDie;
	}

	void OnDestroy()
	{
		ActorManager.OnActorDie -= OnActorDie;
	}

	public void SetMonsterCount(int count)
	{
		m_MonsterCount = count;
	}

	public void AddMonster(Monster monster)
	{
		m_listMonster.Add(monster);
	}

	void OnActorDie(Actor actor)
	{
		Monster monster = actor as Monster;
		if (monster == null || m_listMonster.Contains(monster) == false)
		{
			return;
		}

		// DieActor may report the same monster twice, so each member is counted once.
		if (m_setDead.Add(monster) == false)
		{
			return;
		}

		if (m_setDead.Count >= Mathf.Max(m_MonsterCount, m_listMonster.Count))
		{
			MonoSingleton<ActorManager>.Instance.RemoveMonsterGroup(this);
			Destroy(gameObject);
		}
	}
}
