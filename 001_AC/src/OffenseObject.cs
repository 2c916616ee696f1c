using UnityEngine;

/// <summary>
/// An enemy structure. It joins ActorManager when the game starts it, never moves, and
/// attacks whatever enemy comes within its attack range; a stage is only won once every one of
/// them has fallen.
/// </summary>
public class OffenseObject : Actor
{
	public override void StartGame(Transform tranStart)
	{
		base.StartGame(tranStart);

		if (MonoSingleton<ActorManager>.Instance.OffenseObjects.Contains(this) == false)
		{
			MonoSingleton<ActorManager>.Instance.AddOffenseObject(this);
		}
	}

	protected override void UpdateAI()
	{
		if (InGameSceneManager.Finish || m_bCanControl == false)
		{
			return;
		}

		if (m_Target != null && (m_Target.Dead || (m_Target.Transform.position - m_Transform.position).sqrMagnitude > m_ActorInfo.SqrAttackRange))
		{
			SetTarget(null);
		}

		if (m_bTargeting && m_Target == null)
		{
			SetTarget(MonoSingleton<ActorManager>.Instance.GetClosestEnemy(this, m_ActorInfo.SqrAttackRange, false));
		}

		if (m_Target != null && m_Target.Dead == false)
		{
			Attack();
		}
	}
}
