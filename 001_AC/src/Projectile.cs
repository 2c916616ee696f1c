/*
 * Drives one launched skill projectile. Each frame it moves a position toward a fixed point or a
 * chased actor and asks the BattleManager to resolve circular attacks, then destroys itself when
 * done. ProjectileInfo holds the per-skill settings and watches the animation clock; once per pass
 * of StartTime it creates a GameObject with a Projectile and calls its Init. The projectile
 * subscribes to ActorManager.OnActorDie so a dying chased target turns the chase into a fixed
 * destination, and it unsubscribes in OnDestroy. A penetrating projectile attacks along its whole
 * path until its target count runs out; any other projectile attacks once on arriving.
 */
using UnityEngine;
using System;

public class Projectile : MonoBehaviour {
    private Actor m_Owner;
    private Actor m_TargetActor;

    private Vector3 m_Destination;
    private float m_Radius;
    private float m_Speed;
    /// <summary>
    /// When true, Update follows the target's live position each frame; when false it uses
    /// m_Destination.
    /// </summary>
    private bool m_Chase;
    private SkillInfo m_SkillInfo;

    private Transform m_ProjectileTransform;
    private GameObject m_ExplosionResource;

    private Vector3 m_ProjectilePos;
    private Vector3 m_ProjectileDir;

    private bool m_Penetration;
    /// <summary>
    /// Number of hits still allowed, lowered by HitTarget.
    /// </summary>
    private int m_TargetCount;

    private float m_CreateTIme;

    private Vector3 m_Scale;

    public Projectile() {
    }

    public void Init(GameObject projectileEffect, GameObject launchEffect, GameObject explosionEffect, Actor owner,
                                                Actor targetActor, Vector3 startPosition, Vector3 destination, Vector3 rotation,
                                                float radius, float speed, bool chase,
                                                SkillInfo skillInfo,bool penetration,int targetCount) {
        // Chasing needs a target actor, so without one the projectile flies to the fixed
        // destination.
        if (chase && targetActor == null) {
            chase = false;
        }

        m_Owner = owner;
        m_TargetActor = targetActor;

        // A nonzero rotation turns the launch direction while keeping the distance. Example: a
        // start at the origin, destination (0,0,10) and rotation (0,90,0) turn the direction from
        // +Z to +X, so the destination becomes (10,0,0).
        if (rotation == Vector3.zero) {
            m_Destination = destination;
        } else {
            Vector3 dir = destination - startPosition;
            float dist = dir.magnitude;

            Quaternion rot = Quaternion.Euler(rotation);
            dir = rot * dir;
            dir.Normalize();

            m_Destination = startPosition + (dir * dist);
        }

        m_Radius = radius;
        m_Speed = speed;
        m_Chase = chase;
        m_SkillInfo = skillInfo;
        m_Penetration = penetration;
        // A target count of 0 means no limit on hits.
        m_TargetCount = (targetCount == 0) ? int.MaxValue : targetCount;

        m_CreateTIme = MonoSingleton<TimeManager>.Instance.GetTime();

        m_Scale = owner.BattleInfo.Scale;

        // Unsubscribed in OnDestroy; without that, the static event would keep calling this
        // destroyed component.
        ActorManager.OnActorDie += OnActorDie;

        m_ProjectilePos = startPosition;

        transform.parent = MonoSingleton<EffectManager>.Instance.OtherEffectRoot;
        transform.position = startPosition;

        if (projectileEffect != null) {
            GameObject obj = MonoSingleton<ResourceManager>.Instance.InstantiateResource(projectileEffect) as GameObject;

            MonoSingleton<EffectManager>.Instance.SetEffectScale(obj, m_Scale);            

            NGUITools.SetLayer(obj, LayerMask.NameToLayer("SkillEffect"));

            m_ProjectileTransform = obj.transform;
            // The visual effect is a child at the local origin; Update moves this child, not the
            // root object.
            m_ProjectileTransform.parent = transform;
            m_ProjectileTransform.transform.localPosition = Vector3.zero;
        }

        if (launchEffect != null) {
            GameObject obj = MonoSingleton<ResourceManager>.Instance.InstantiateResource(launchEffect) as GameObject;
            obj.transform.parent = MonoSingleton<EffectManager>.Instance.OtherEffectRoot;
            obj.transform.position = startPosition;
            // The launch effect stays at the start point, facing the unrotated destination.
            obj.transform.rotation = Quaternion.LookRotation(destination - startPosition);

            MonoSingleton<EffectManager>.Instance.SetEffectScale(obj, m_Scale);

            NGUITools.SetLayer(obj, LayerMask.NameToLayer("SkillEffect"));
        }

        m_ExplosionResource = explosionEffect;
    }

    private void OnDestroy() {
        ActorManager.OnActorDie -= OnActorDie;
    }
	
	private void Update () {
        // A penetrating projectile ends as soon as its hit allowance is used up.
        if (m_Penetration && m_TargetCount <= 0) {
            FinishMove(m_ProjectilePos, m_ProjectileDir);
            return;
        }

        Vector3 targetPos = Vector3.zero;

        if (m_Chase) {
            targetPos = m_TargetActor.Transform.position;
        } else {
            targetPos = m_Destination;
        }

        Vector3 dir = targetPos - m_ProjectilePos;
        dir.Normalize();

        // The step is scaled by the game delta time from TimeManager.
        m_ProjectilePos += dir * m_Speed * MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
        m_ProjectileDir = dir;

        Vector3 checkDir = targetPos - m_ProjectilePos;

        // A negative dot product means this step carried the position past the target. Example:
        // position 0, target 1, speed 5 and a 0.5 s frame give a step of 2.5, leaving checkDir at
        // -1.5 along dir, so the hit resolves at the target point.
        float d = Vector3.Dot(dir, checkDir);

        if (d < 0f) {
            // The arrival attack is centred on the target point rather than the overshot position,
            // and passes this projectile to the BattleManager.
            MonoSingleton<BattleManager>.Instance.Attack(m_Owner, targetPos, dir, m_SkillInfo, CollisionType.Circle, m_Radius, 0f, m_CreateTIme, this);

            FinishMove(targetPos, dir); 
        } else {
            if (m_Penetration) {
                // While penetrating, an attack is issued at the current position on every frame
                // the projectile moves.
                MonoSingleton<BattleManager>.Instance.Attack(m_Owner, m_ProjectilePos, dir, m_SkillInfo, CollisionType.Circle, m_Radius, 0f, m_CreateTIme, this);
            }

            if (m_ProjectileTransform != null) {
                m_ProjectileTransform.position = m_ProjectilePos;

                if (dir != Vector3.zero) {
                    m_ProjectileTransform.rotation = Quaternion.LookRotation(dir);
                }
            }
        }
    }

    private void FinishMove(Vector3 pos, Vector3 dir) {
        // Only non-penetrating projectiles spawn an explosion here, scaled like the projectile.
        if (!m_Penetration) {
            if (m_ExplosionResource != null) {
                GameObject explosion = MonoSingleton<ResourceManager>.Instance.InstantiateResource(m_ExplosionResource) as GameObject;
                explosion.transform.parent = MonoSingleton<EffectManager>.Instance.OtherEffectRoot;
                explosion.transform.position = pos;
                explosion.transform.rotation = Quaternion.identity;

                MonoSingleton<EffectManager>.Instance.SetEffectScale(explosion, m_Scale);

                NGUITools.SetLayer(explosion, LayerMask.NameToLayer("SkillEffect"));
            }
        }

        GameObject.Destroy(this.gameObject);
    }

    public void OnActorDie(Actor actor) {
        if (m_TargetActor == actor && m_Chase) {
            m_Chase = false;
            // The destination freezes at the target's position at death, and the projectile keeps
            // flying there.
            m_Destination = m_TargetActor.Transform.position;
        }
    }

    public void HitTarget(Actor actor) {
        // The count drops even when actor is null, before the explosion is skipped.
        m_TargetCount--;

        if (actor == null) return;

        if (m_ExplosionResource != null) {
            GameObject explosion = MonoSingleton<ResourceManager>.Instance.InstantiateResource(m_ExplosionResource) as GameObject;
            explosion.transform.parent = MonoSingleton<EffectManager>.Instance.OtherEffectRoot;
            // This explosion is placed at the hit actor's position rather than at the projectile.
            explosion.transform.position = actor.Transform.position;
            explosion.transform.rotation = Quaternion.identity;
        }
    }

    /// <summary>
    /// Penetrating projectiles always report true; any other projectile reports true only while
    /// hits remain.
    /// </summary>
    public bool IsAvailableHit() {
        if (m_Penetration) {
            return true;
        }
        if (m_TargetCount > 0) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Per-skill projectile settings serialized by Unity, plus the runtime owner, bone and skill that
/// Init sets.
/// </summary>
[Serializable]
public class ProjectileInfo {
    public float Radius = 3f;
    public float Speed = 5f;
    /// <summary>
    /// Used only when the projectile has no target, which then flies this far along the owner's
    /// forward direction.
    /// </summary>
    public float Distance = 10f;

    public GameObject ProjectileEffect;
    public GameObject LaunchEffect;
    public GameObject ExplosionEffect;

    public float StartTime;

    public string ParentBone;
    public Vector3 Offset;
    public Vector3 Rotation;
    public bool ToTarget;
    public bool Chase;
    public bool Penetration;
    public int TargetCount;

    private Actor m_Owner;
    private Transform m_ParentTransform;
    private SkillInfo m_SkillInfo;

    /// <summary>
    /// True once a projectile has been created in the current animation pass.
    /// </summary>
    private bool m_bPlayed = false;

    private float m_fLastAnimationTime = float.NegativeInfinity;

    public ProjectileInfo() {
    }

    /// <summary>
    /// Init must run before Update, because creating a projectile reads the owner, bone and skill;
    /// stateID is not used.
    /// </summary>
    public void Init(Actor owner, SkillInfo skillInfo, FSMStateID stateID) {
        m_Owner = owner;
        m_ParentTransform = m_Owner.GetBone(ParentBone);
        m_SkillInfo = skillInfo;

        Reset();
    }

    public void Clear() {
        ProjectileEffect = null;
        LaunchEffect = null;
        ExplosionEffect = null;
        m_Owner = null;
        m_ParentTransform = null;
        m_SkillInfo = null;
    }

    public void Update(float fAnimationTime) {
        // Fires at most once per pass, on the first frame the animation time exceeds StartTime.
        if (fAnimationTime > StartTime && m_bPlayed == false) {
            m_bPlayed = true;

            CreateProjectile();
        }

        // Animation time going backwards marks a restart, so the next pass can fire again.
        // Example: with StartTime 0.3 and times 0.1, then 0.4 (fires), then 0.9, a time of 0.2
        // resets, and 0.4 on a later frame fires again.
        if (m_fLastAnimationTime > fAnimationTime) {
            Reset();
        } else {
            m_fLastAnimationTime = fAnimationTime;
        }
    }

    private void Reset() {
        m_bPlayed = false;
        m_fLastAnimationTime = float.NegativeInfinity;
    }

    private void CreateProjectile() {
        GameObject projectileObj = new GameObject();
        // The name is the owner's actor id and the skill id joined by an underscore.
        projectileObj.name = string.Format("{0}_{1}", m_Owner.ActorInfo.ID, m_SkillInfo.ID);
        Projectile projectile = projectileObj.AddComponent<Projectile>();

        // With ToTarget and a current target, the projectile aims at the target and may chase.
        // Otherwise it flies Distance ahead of the owner with chase off. It always starts at the
        // parent bone plus Offset.
        if (ToTarget) {
            Actor targetActor = m_Owner.Target;
            if (targetActor == null) {
                projectile.Init(ProjectileEffect, LaunchEffect, ExplosionEffect, m_Owner, null, m_ParentTransform.position + Offset, m_Owner.Transform.position + m_Owner.Transform.forward * Distance,
                                      Rotation, Radius, Speed, false, m_SkillInfo,Penetration,TargetCount);
            } else {
                projectile.Init(ProjectileEffect, LaunchEffect, ExplosionEffect, m_Owner, targetActor, m_ParentTransform.position + Offset, targetActor.Transform.position,
                                      Rotation, Radius, Speed, Chase, m_SkillInfo, Penetration, TargetCount);
            }
        } else {
            projectile.Init(ProjectileEffect, LaunchEffect, ExplosionEffect, m_Owner, null, m_ParentTransform.position + Offset, m_Owner.Transform.position + m_Owner.Transform.forward * Distance,
                                    Rotation, Radius, Speed, false, m_SkillInfo, Penetration, TargetCount);
        }
    }

    /// <summary>
    /// Projectiles created afterwards use the new skill; ones already flying keep the one they were
    /// given.
    /// </summary>
    public void ChangeSkillInfo(SkillInfo skillInfo) {
        m_SkillInfo = skillInfo;
    }
}
