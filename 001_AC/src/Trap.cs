/*
 * Applies a value, through each actor's ExecuteDOT, to every actor found in a circle, once per
 * whole second of accumulated time for a set duration. SetInfo fixes the centre at the owner's
 * position and, unless the trap is attached, shows a common effect scaled to the radius. It also
 * deals one immediate round when the duration is zero or less. An attached trap follows its owner
 * but moves its centre only on frames that deal damage. Finish removes the effect object.
 */
using UnityEngine;
using System.Collections.Generic;

public class Trap {
    private SkillFactorSetInfo.SkillFactorInfo m_SkillFactorInfo;

    private Actor m_Owner;
    private Constants.ActorMainType m_CasterType;

    private bool m_Enemy; // 적에게 던지는지, 아니면 아군에게 던지는지 여부
    private float m_Radius;

    private int m_Damage;
    private float m_RemainTime = 0f;
    private float m_AccumDeltaTime = 0f;

    private Vector3 m_Position = Vector3.zero;

    private bool m_Attach = false;

    private GameObject m_EffectObject;

    /// <summary>
    /// Reused by every Damage call to receive the actors found by the BattleManager.
    /// </summary>
    private List<Actor> m_Targets = new List<Actor>();

    public Trap() {
    }

    public void SetInfo(SkillFactorSetInfo.SkillFactorInfo skillFactorInfo, Actor owner, Constants.ActorMainType casterType, 
                        bool enemy, int damage, float radius, float duration, int commonEffectID, bool attach) {
        m_SkillFactorInfo = skillFactorInfo;

        m_Owner = owner;
        m_Position = m_Owner.Transform.position;
        m_CasterType = casterType;
        m_Enemy = enemy;

        m_Damage = damage;

        m_Radius = radius;

        m_RemainTime = duration;

        m_Attach = attach;

        if (m_Attach == false) {
            // Attached traps create no effect object, so Finish has nothing to destroy for them.
            ShowEffect(commonEffectID);
        }
        
        // Update ticks only after more than a second accumulates, so without this round a trap
        // with no duration would finish having dealt nothing.
        if (m_RemainTime <= 0f) {
            Damage(1);
        }
    }

    private void ShowEffect(int commonEffectID) {
        CommonEffectInfo commonEffectInfo = MonoSingleton<EffectManager>.Instance.GetCommonEffectInfo(commonEffectID);
        if (commonEffectInfo == null) return;

        GameObject source = commonEffectInfo.Resource;
        if (source == null) return;

        m_EffectObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource(source) as GameObject;
        if (m_EffectObject == null) return;

        m_EffectObject.transform.parent = MonoSingleton<EffectManager>.Instance.CommonEffectRoot;
        m_EffectObject.transform.position = m_Owner.Transform.position;
        m_EffectObject.transform.rotation = m_Owner.Transform.rotation;

        // The radius is used as a uniform scale, so a radius of 3 scales the effect by 3 on each
        // axis.
        MonoSingleton<EffectManager>.Instance.SetEffectScale(m_EffectObject, new Vector3(m_Radius, m_Radius, m_Radius));

        NGUITools.SetLayer(m_EffectObject, LayerMask.NameToLayer("SkillEffect"));
    }

    public void Finish() {
        if (m_EffectObject != null) {
            GameObject.Destroy(m_EffectObject);
        }
    }

    public bool IsFinish() {
        return (m_RemainTime < 0f);
    }

    public bool IsAttached() {
        return m_Attach;
    }

    public bool IsOwner(Actor owner) {
        if (m_Owner == null) return false;
        if (owner == null) return false;

        // Compares references, whereas Dot compares stored serials.
        return (m_Owner == owner);
    }

    public void Update(float deltaTime) {
        if (IsFinish()) return;

        m_AccumDeltaTime += deltaTime;

        // Example: 2.4 s accumulated gives 2 ticks in one Damage call, and 0.4 carries over.
        if (m_AccumDeltaTime > 1f) {
            if (m_Attach && m_Owner != null) {
                m_Position = m_Owner.Transform.position;
            }

            int tick = Mathf.FloorToInt(m_AccumDeltaTime);

            Damage(tick);

            m_AccumDeltaTime -= tick;
        }

        m_RemainTime -= deltaTime;
    }

    private void Damage(int tick) {
        // The search runs once per call, so every tick in that call hits the same actors. The
        // 360-degree angle makes the area a full circle around m_Position.
        MonoSingleton<BattleManager>.Instance.GetWoundedActorList(m_Targets, m_Enemy, m_Position, Vector3.forward,
                                                                  CollisionType.Circle, m_Radius, 360f);
        for (int i = 0; i < tick; ++i) {
            for(int j = 0; j < m_Targets.Count; j++) {
                m_Targets[j].ExecuteDOT(m_Damage, m_CasterType);
            }
        }
    }
    
    /// <summary>
    /// The index is not used; each call returns a new Trap with no info set.
    /// </summary>
    public static Trap CreateTrap(int index) {
        return new Trap();
    }
}
