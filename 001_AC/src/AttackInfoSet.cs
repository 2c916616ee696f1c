/*
 * Holds a serialized array of AttackInfo entries and forwards init, per-frame animation time and
 * skill changes to each one, so every entry fires its own timed attack.
 */
using UnityEngine;

public class AttackInfoSet : MonoBehaviour 
{
	public AttackInfo[] AttackInfos = null;

	public void Init(Actor actor, SkillInfo skillInfo)
	{
		int infoNum = AttackInfos.GetLength(0);
		for (int i = 0; i < infoNum; ++i)
		{
			AttackInfos[i].Init(actor, skillInfo);
		}
	}

	void OnDestroy()
	{
		int infoNum = AttackInfos.GetLength(0);
		for (int i = 0; i < infoNum; ++i)
		{
			if (AttackInfos[i] == null)
				continue;

			AttackInfos[i].Clear();
		}
		// Entries drop their owner and skill references before the array itself is released.
		AttackInfos = null;
	}

	public void UpdateAttackInfoSet(float fTime)
	{
		int infoNum = AttackInfos.GetLength(0);
		for (int i = 0; i < infoNum; ++i)
		{
			AttackInfos[i].Update(fTime);
		}
	}

	public void ChangeSkillInfo(SkillInfo skillInfo)
	{
		int infoNum = AttackInfos.GetLength(0);
		for (int i = 0; i < infoNum; ++i)
		{
			AttackInfos[i].ChangeSkillInfo(skillInfo);
		}
	}
}
