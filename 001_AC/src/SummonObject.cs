/*
 * Summons through ActorManager on a fixed cycle after a start delay. It aims at Target or, failing
 * that, TargetObject, and destroys itself after SummonCount summons. It can also size a monster
 * group for all of them.
 */
using UnityEngine;

public class SummonObject : MonoBehaviour
{
	public float	SummonStartTime;
	public float	SummonCycle;
	public int		SummonCount;
	public int		SummonID;
	public int		MonsterGroupID = -1;

	public Actor		Target;
	public Transform	TargetObject;

	private SummonInfo	m_SummonInfo;

	private float		m_SummonStartTime;
	private float		m_SummonTime;
	private int			m_SummonCount;

	private MonsterGroup	m_MonsterGroup;


	void Awake()
	{
		m_SummonInfo = MonoSingleton<SkillManager>.Instance.GetSummonInfo(SummonID);
		// Destroys itself when there is nothing to summon, nothing to aim at, or no summon info
		// for SummonID.
		if (SummonCount <= 0 || (Target == null && TargetObject == null) || m_SummonInfo == null)
		{
			Destroy(gameObject);
		}
	}

	// Use this for initialization
	void Start ()
	{
		m_SummonStartTime = SummonStartTime + MonoSingleton<TimeManager>.Instance.GetTime();
		m_SummonTime = m_SummonStartTime;

		if (MonsterGroupID != -1)
		{
			m_MonsterGroup = MonoSingleton<ActorManager>.Instance.CreateMonsterGroup(MonsterGroupID);
			int iTotalCount = 0;
			for (int i = 0; i < 5; ++i)
			{
				// Sums the first five options' amounts, each cast to int. For example, amounts 2,
				// 1, 0, 0, 0 with SummonCount 3 give a group size of 9.
				iTotalCount += (int)m_SummonInfo.SummonOptions[i].SummonAmount;
			}

			iTotalCount *= SummonCount;

			m_MonsterGroup.SetMonsterCount(iTotalCount);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (MonoSingleton<TimeManager>.Instance.GetTime() < m_SummonTime)
		{
			return;
		}

		Summon();
	}

	void Summon()
	{
		Vector3 targetPos = Target != null ? Target.transform.position : TargetObject.position;
		MonoSingleton<ActorManager>.Instance.Summon(transform, m_SummonInfo, targetPos, m_MonsterGroup);

		// Advancing from the scheduled time rather than the current time keeps the schedule fixed;
		// at most one summon happens per frame.
		m_SummonTime += SummonCycle;
		m_SummonCount += 1;
		if (SummonCount <= m_SummonCount)
		{
			Destroy(gameObject);
		}
	}
}
