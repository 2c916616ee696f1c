/*
 * Fires one attack through BattleManager when an animation's time first passes StartTime, and
 * re-arms when that time moves backwards. Init sets owner and skill before Update runs.
 */
using UnityEngine;

[System.Serializable]
public class AttackInfo 
{
	public float StartTime;
	
	Actor m_Owner = null;

	public CollisionType CollisionType;
	public float AngleOrWidth = 0.0f;

	public float Range = 3.0f;
	
	SkillInfo m_SkillInfo = null;

	bool m_bPlayed = false;

	float m_fLastAnimationTime = float.NegativeInfinity;

	public void Init(Actor owner, SkillInfo skillInfo)
	{
		m_Owner = owner;
		m_SkillInfo = skillInfo;
		Reset();
	}

	public void Clear()
	{
		m_Owner = null;
		m_SkillInfo = null;
	}
	
	public void Update(float fAnimationTime)
	{
		// The comparison is strict. With StartTime 0.3, times 0.1 then 0.5 fire once, 0.9 does
		// nothing, and 0.05 is a rewind that re-arms, so a later 0.4 fires again.
		if (fAnimationTime > StartTime && m_bPlayed == false)
		{
			m_bPlayed = true;

			MonoSingleton<BattleManager>.Instance.Attack(m_Owner, m_Owner.Transform.position, m_Owner.Transform.forward, m_SkillInfo, CollisionType, Range, AngleOrWidth, MonoSingleton<TimeManager>.Instance.GetTime(), null);
		}

		if (m_fLastAnimationTime > fAnimationTime)
		{
			Reset();
		}
		else
		{
			m_fLastAnimationTime = fAnimationTime;
		}
	}

	void Reset()
	{
		m_bPlayed = false;
		m_fLastAnimationTime = float.NegativeInfinity;
	}

	public void ChangeSkillInfo(SkillInfo skillInfo)
	{
		m_SkillInfo = skillInfo;
	}
}
