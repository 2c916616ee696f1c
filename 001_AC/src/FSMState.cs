/*
 * Component for one state of an actor. It carries an animation name, movement and control flags,
 * transitions and timed children such as effects, sound, camera shake, attack info and
 * projectiles. FSMManager calls Init once after it instantiates the state. After that it calls
 * StateEnter and StateLeave on switches, and StateUpdate every frame while the state is current.
 * StateUpdate wraps the animation time into one loop and passes it to every child, which fire at
 * their own times. Skill data is looked up in Init and passed to the children that need it.
 */
using UnityEngine;

[System.Serializable]
public class FSMState : MonoBehaviour
{
	public FSMStateID StateID;
	public string AnimationName;
	
	public float MoveSpeed;
	public float Acceleration;

	public ObstacleAvoidanceType AvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
	public bool CanMove;
	public bool CanControl;	// 이 FSMState에서 컨트롤이 가능한가?
	public bool Immune;
	
	public bool Targeting = true;

	public bool LookTarget;
	public FSMLookMode LookMode;

	public FSMTransitionSet TransitionSet;
	
	public float FocusLength = 1.0f;
	public float FocusTimeScale = 0.3f;
	public float FocusDelay = 0.0f;

	public FSMMoving Moving;
	public FSMColor Coloring;
	public FSMSound Sound;
	public FSMEffect[] Effects;
	public FSMCameraShake CameraShake;
	public AttackInfoSet AttackInfoSet;
	public ProjectileInfo[] Projectiles;
	
	AnimationState m_AnimationState;
	float m_fAnimationLength = 0.0f;
	bool m_bCameraAnimation = false;
	
	Actor m_Actor = null;
	
	AttackInfoSet m_AttackInfoSet = null;

	public float AnimationLength
	{
		get{ return m_fAnimationLength; }
	}
	
	// Use this for initialization
	public void Init(Actor Owner)
	{
		m_Actor = Owner;

		// The length is left at 0 if the actor has no animation of that name.
		m_AnimationState = m_Actor.GetAnimationState (AnimationName);
		
		if (m_AnimationState != null)
		{
			m_fAnimationLength = m_AnimationState.length;
		}

		if(TransitionSet != null)
		{
			TransitionSet.Init();
		}
		Sound.Init(m_Actor.AudioSource,new FSMSound.FSMSoundEvent(OnSoundPlayStart));

		
		int skillID = MonoSingleton<SkillManager>.Instance.GetSkillID(m_Actor.ActorInfo, StateID);
		SkillInfo skillInfo = null;
		// 0 and int.MaxValue both mean the state has no skill. Effects then get a null skill,
		// which disables their colliders.
		if(skillID != 0 && skillID != int.MaxValue)
		{
			skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(skillID);
			if(skillInfo != null)
			{
				if(AttackInfoSet != null)
				{
					// Each state instantiates its own copy of the attack set and parents it to the
					// actor. OnDestroy destroys that copy because it is not a child of this state.
					m_AttackInfoSet = MonoSingleton<ResourceManager>.Instance.InstantiateResource(AttackInfoSet) as AttackInfoSet;
					m_AttackInfoSet.transform.parent = m_Actor.transform;
					m_AttackInfoSet.Init(m_Actor, skillInfo);
				}

				int count = Projectiles.GetLength(0);
				for(int i = 0 ; i < count ; i++)
				{
					Projectiles[i].Init(m_Actor, skillInfo, StateID);
				}
			}
		}

		int effectCount = Effects.GetLength(0);
		for(int i = 0 ; i < effectCount ; i++)
		{
			// Each effect is bound to the actor bone named by its ParentName.
			Effects[i].Init(m_Actor, m_Actor.GetBone(Effects[i].ParentName), skillInfo, StateID);
		}
	}

	void OnSoundPlayStart()
	{
		m_Actor.OnSoundPlayStart(StateID);
	}

	void OnDestroy()
    {
		if(Sound != null)
			Sound.Clear();

		if(Effects != null && Effects.Length > 0)
		{
			for(int i = 0 ; i < Effects.Length ; i++)
			{
				if(Effects[i] == null)
					continue;

				Effects[i].Clear();
			}
		}
		Effects = null;

		if(CameraShake != null)
			CameraShake.Clear();

		AttackInfoSet = null;

		if(Projectiles != null && Projectiles.Length > 0)
		{
			for(int i = 0 ; i < Projectiles.Length ; i++)
			{
				if(Projectiles[i] == null)
					continue;

				Projectiles[i].Clear();
			}
		}
		Projectiles = null;

		// The instantiated attack set belongs to this state and is destroyed here. The serialized
		// reference above is only cleared.
		if(m_AttackInfoSet != null)
			Destroy(m_AttackInfoSet.gameObject);

		m_Actor = null;
		m_AttackInfoSet = null;
		m_AnimationState = null;
	}

	public FSMTransition FindTransition(FSMEventID eEventID)
	{
		return TransitionSet.FindTransition(eEventID);
	}
	
	public AttackInfo[] GetAttackInfos()
	{
		if(m_AttackInfoSet == null)
			return null;
		
		return m_AttackInfoSet.AttackInfos;
	}
	
	public void StateEnter()
	{
        // minimon 레이어에서 장애물 회피 처리를 기본으로 넣어주기 때문에 밑에 코드 날려도 무방함.
        if (m_Actor.ActorInfo.ActorMainType != Constants.ActorMainType.Minimon)
            m_Actor.SetNavMeshObstacleAvoidanceType(AvoidanceType);

        m_Actor.SetAnimation(AnimationName);
		m_Actor.SetBaseMoveSpeed(MoveSpeed);
		m_Actor.CanControl = CanControl;
		m_Actor.Targeting = Targeting;

		// Look_InitialDir takes precedence. Otherwise either the LookTarget flag or a Look_Target
		// mode makes the actor face its target.
		if(LookMode.Type == Constants.LookType.Look_InitialDir)
		{
			m_Actor.SetLookType(LookMode.Type);
		}
		else if(LookTarget == true || LookMode.Type == Constants.LookType.Look_Target)
		{
			m_Actor.SetLookType(Constants.LookType.Look_Target);
		}

		if(Moving.Moving == true)
		{
			m_Actor.MoveStartTime = Moving.MovingStartTime;
			m_Actor.Move(m_Actor.transform.position + m_Actor.transform.forward * Moving.MovingDistance, Actor.MovingState.ForceMove);
		}

		if(Coloring.ColorChange == true)
			m_Actor.SetColorChangeInfo(Coloring.StartTime, Coloring.EndTime, Coloring.Color);

		// With a boss camera, only enemy actors shake it. Otherwise champions shake it only when
		// they are not enemies, and all other actor types always shake it.
		if(CameraShake.Shake == true)
		{
			if(m_Actor.InGameCamera != null && m_Actor.InGameCamera.Type == InGameCamera.CameraTarget_Type.Boss)
			{
				if(m_Actor.IsEnemy)
				{
					CameraShake.Init();
				}
			}
			else
			{
				if(m_Actor.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
				{
					if(!m_Actor.IsEnemy)
					{
						CameraShake.Init();
					}
				}
				else
				{
					CameraShake.Init();
				}
			}
		}

		m_Actor.OnFSMStateEnter(StateID);
	}
	
    public void StateUpdate()
    {
		if(LookMode.Type == Constants.LookType.Look_Target)
		{
			m_Actor.SetLookType(Constants.LookType.Look_Target);
		}
		
		// The modulo folds a looping clip's time into one loop. For example, length 2 and time 5.3
		// give 1.3. The value therefore drops at each wrap, and that drop is what re-arms the
		// effects and sound.
		float fAnimationTime = m_AnimationState.time % m_AnimationState.length;
		
		
		int count = Effects.GetLength(0);
		for(int i = 0 ; i < count ; i++)
		{
			Effects[i].Update(fAnimationTime);
		}
		
		Sound.Update(fAnimationTime);

		if(CameraShake.Shake == true)
		{
			CameraShake.Update(fAnimationTime);
		}

		if(m_AttackInfoSet != null)
		{
			m_AttackInfoSet.UpdateAttackInfoSet(fAnimationTime);
		}
		
		count = Projectiles.GetLength(0);
		for(int i = 0 ; i < count ; i++)
		{
			Projectiles[i].Update(fAnimationTime);
		}
    }
	
	public void StateLeave()
	{
		if(m_bCameraAnimation == true)
		{
			StartCoroutine(m_Actor.InGameCamera.FinishCameraAnimation());
		}

		m_Actor.OnFSMStateLeave(StateID);
	}
	
	/// <summary>
	/// Passes a new skill to the attack set, the projectiles and the effects, so later hits use it
	/// without a full Init.
	/// </summary>
	public void ChangeSkillInfo(SkillInfo skillInfo)
	{
		if(m_AttackInfoSet != null)
			m_AttackInfoSet.ChangeSkillInfo(skillInfo);
		
		int count = Projectiles.GetLength(0);
		for(int i = 0 ; i < count ; i++)
		{
			Projectiles[i].ChangeSkillInfo(skillInfo);
		}

		count = Effects.GetLength(0);
		for(int i = 0 ; i < count ; i++)
		{
			Effects[i].ChangeSkillInfo(skillInfo);
		}
	}
}
