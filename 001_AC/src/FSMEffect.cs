/*
 * Spawns one effect prefab once per animation loop, when the state's looped animation time passes
 * StartTime. FSMState calls Init with the owner, the bone and the skill, then calls Update every
 * frame with the current time. Update places the instance and sets up its colliders. The played
 * flag re-arms when the time goes backwards, which is how a loop wrap shows up.
 */
using UnityEngine;

[System.Serializable]
public class FSMEffect
{
	public bool AttachParent = false;
	public float StartTime = 0.0f;
	
	public GameObject Effect;
	public string ParentName;
	
	Actor m_Owner = null;
	Transform m_Parent = null;
	
	bool m_bPlayed = false;

	SkillInfo m_SkillInfo;
	
	public void Init(Actor Owner, Transform Parent, SkillInfo skillInfo, FSMStateID fsmStateID)
	{
		Reset();
		
		m_Owner = Owner;
		m_Parent = Parent;
		m_SkillInfo = skillInfo;
	}
	
	public void Clear()
	{
		m_Owner = null;
		m_Parent = null;
		Effect = null;
		m_SkillInfo = null;
	}
	
	float m_fLastAnimationTime = float.NegativeInfinity;
	public void Update(float fAnimationTime)
	{
		// Strict comparison. With StartTime 0 the effect fires on the first frame whose time is
		// above 0, not at exactly 0.
		if(fAnimationTime > StartTime && m_bPlayed == false)
		{
			m_bPlayed = true;

			Quaternion lookRotation = new Quaternion();
			lookRotation.SetLookRotation(m_Owner.transform.forward);
			
			GameObject effect = MonoSingleton<ResourceManager>.Instance.InstantiateResource(Effect,Vector3.zero,Quaternion.identity) as GameObject;

			if(effect == null)
			{
				return;
			}

			#region 레이어 검사 (카메라가 찍을 때 이펙트들)
			// Effects of actors on the GUI layer take the owner's layer, so a camera that renders
			// only that layer also shows them.
			if(m_Owner != null && m_Owner.GameObject.layer == Constants.GUILayer)
			{
				Util.SetLayerOnAll(effect, m_Owner.GameObject.layer);
				
			}
			else
			{
				int camLayer = 0;
				if(FocusCamera.instance != null && FocusCamera.instance.Target == m_Owner)
					camLayer = Constants.FocusLayerIndex;
				
				if(effect.layer != camLayer)
				{
					Util.SetLayerOnAll(effect,"Focus");
				}
			}
			#endregion

			// Attached effects follow the bone at unit local transform and get only particle
			// scaling. Detached effects are placed once under the shared effect root at the bone
			// position, facing the owner's forward, scaled by the owner.
			if(AttachParent)
			{
				effect.transform.parent = m_Parent;
				effect.transform.localPosition = Vector3.zero;
				effect.transform.localRotation = Quaternion.identity;
				effect.transform.localScale = Vector3.one;
				MonoSingleton<EffectManager>.Instance.SetParticleScale(effect, m_Owner.BattleInfo.Scale);
			}
			else
			{
				effect.transform.parent = MonoSingleton<EffectManager>.Instance.OtherEffectRoot;
				effect.transform.position = m_Parent.position;
				effect.transform.rotation = lookRotation;
				effect.transform.localScale = m_Owner.BattleInfo.Scale;
				MonoSingleton<EffectManager>.Instance.SetParticleScale(effect, m_Owner.BattleInfo.Scale);
			}
			
			Collider[] colliders = effect.GetComponentsInChildren<Collider>();
			int count = colliders.GetLength(0);
			if(count > 0)
			{
				bool execCollider = true;
				// Colliders stay active only when the skill targets by collision. With a null
				// skill every collider is disabled.
				if(m_SkillInfo == null ||
				   m_SkillInfo.TargetType != Constants.TargetType.Collision)
					execCollider = false;

				for(int i = 0 ; i < count ; i++)
				{
					Collider collider = colliders[i];

					if(execCollider == false)
						collider.enabled = false;
					else
					{
						EffectInfo info = collider.gameObject.GetComponent<EffectInfo>();
						// A collider without EffectInfo cannot report a hit, so it is switched off
						// rather than left to collide.
						if(info == null)
						{
							collider.enabled = false;
							continue;
						}

						collider.isTrigger = true;
						collider.gameObject.tag = "EffectInfo";
						info.ActorType = m_Owner.ActorInfo.ActorMainType;
						if(m_Owner.CharacterInfo != null)
							info.ActorSerial = m_Owner.CharacterInfo.Serial;
						info.SkillID = m_SkillInfo.ID;
						info.SkillInfo = m_SkillInfo;
						info.Time = MonoSingleton<TimeManager>.Instance.GetTime();
						info.ObjectName = collider.gameObject.name;
					}
				}
			}
		}

		// Time lower than last frame means the loop wrapped. For example, with StartTime 0.2, the
		// times 0.9 then 0.05 cause a Reset, and the effect fires again once the time passes 0.2.
		if(m_fLastAnimationTime > fAnimationTime)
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
