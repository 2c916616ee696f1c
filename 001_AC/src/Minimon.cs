using UnityEngine;

/// <summary>
/// A champion's companion in one of three slots. It takes no direct damage, follows its champion,
/// fights the enemies near it (never straying farther than MinimonSqrBattleRangeFromChamp) and in
/// auto play fires its skills as they come ready.
/// </summary>
public class Minimon : Actor
{
	/// <summary>
	/// The bone the minimon's marker hangs on, and the marker's offset from it.
	/// </summary>
	public string MarkerBoneName;
	public Vector3 MarkerOffset = Vector3.zero;

	public Champ Champ { get; set; }
	public int SlotIndex { get; set; }

	protected override void Awake()
	{
		base.Awake();

		if (m_NavMeshAgent != null)
		{
			m_NavMeshAgent.avoidancePriority = Constants.MinimonNavMeshAvoidancePriority;
		}
	}

	public override bool IsGlobalCool()
	{
		return Champ != null && Champ.IsGlobalCool();
	}

	protected override void UpdateAI()
	{
		if (Champ == null || m_Pause || (m_InGameSceneManager != null && m_InGameSceneManager.IsPause) || InGameSceneManager.Finish)
		{
			return;
		}

		// A transformed champion fights as its Transformer, which the minimons follow instead.
		Actor leader = Champ.ChampStatusType == ChampStatusType.Champ_Transform && Champ.Transformer != null ? Champ.Transformer : Champ;
		if (leader.Dead)
		{
			Stop();
			return;
		}

		if (m_Target != null && (m_Target.Dead || (m_Target.Transform.position - leader.Transform.position).sqrMagnitude > Constants.MinimonSqrBattleRangeFromChamp))
		{
			SetTarget(null);
		}

		if (m_bTargeting && m_Target == null)
		{
			SetTarget(MonoSingleton<ActorManager>.Instance.GetMinimonTarget(this, Constants.MinimonSightRange));
		}

		if (m_bCanControl == false)
		{
			return;
		}

		if (m_Target == null)
		{
			FollowLeader(leader);
			return;
		}

		Constants.AutoType auto = IsEnemy ? Constants.AutoType.Auto : MonoSingleton<BattleManager>.Instance.Auto;
		if (auto == Constants.AutoType.Auto)
		{
			if ((m_bUSkillReady && USkill()) || (m_bSkill1Ready && Skill1()) || (m_bSkill2Ready && Skill2()))
			{
				return;
			}
		}

		EngageTarget(m_Target, Constants.AttackType.Attack1);
	}

	/// <summary>
	/// Each slot keeps its own place a little behind the leader, side by side.
	/// </summary>
	public Vector3 GetPlace(Actor leader)
	{
		return leader.Transform.position - leader.Transform.forward * 2.0f + leader.Transform.right * (SlotIndex - 1) * 1.5f;
	}

	/// <summary>
	/// Within MinimonAccelerationSqrDistance of its place the minimon stands still.
	/// </summary>
	void FollowLeader(Actor leader)
	{
		Vector3 place = GetPlace(leader);
		Vector3 diff = place - m_Transform.position;
		diff.y = 0.0f;
		if (diff.sqrMagnitude > Constants.MinimonAccelerationSqrDistance)
		{
			Move(place, MovingState.MoveToDestination);
		}
		else if (m_MovingState != MovingState.Stop)
		{
			Stop();
			Idle();
		}
	}
}
