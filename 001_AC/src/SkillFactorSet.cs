/*
 * Runs one set of skill factors (stat changes, crowd control, healing, damage over time, summons
 * and similar) on a single target for a limited time. One of the public Start overloads picks the
 * target, stores the timing and rejects targets whose SuccessValue beats the set's. The private
 * Start then applies up to five factor slots, shows the effect, label and buff icon, and launches
 * any synchronous sets. Update counts down the delay and then the remaining time, and IsFinished
 * reports expiry. Finish reverts the factors of a started set and may roll linked sets; m_Started
 * is the state these paths share to decide whether anything needs reverting.
 */
using UnityEngine;

/// <summary>
/// One instance tracks one applied set on one target. The query methods let other code find,
/// classify, compare and remove active sets by owner, factor type, buff kind and origin.
/// </summary>
public class SkillFactorSet {
    /// <summary>
    /// Caller-chosen slot number, stored by the constructor and only read back through Index.
    /// </summary>
    private int m_Index = 0;

    /// <summary>
    /// Set by the first Start overload only and read by IsSame and when synchronous or linked sets
    /// are started.
    /// </summary>
    private SkillInfo m_SkillInfo = null;
    /// <summary>
    /// Per-use data: target type, delay, duration and the synchronous and linked set lists.
    /// </summary>
    private SkillInfo.SkillFactorSetExtraInfo m_SkillFactorSetExtraInfo = null;
    /// <summary>
    /// Static definition: ID, the factor slots, success value, effect, name, icon, buff type and
    /// the copyable and removable flags.
    /// </summary>
    private SkillFactorSetInfo m_SkillFactorSetInfo = null;

    /// <summary>
    /// The caster is used for heal and damage scaling and as the caster of follow-up sets.
    /// </summary>
    private Actor m_Caster = null;
    /// <summary>
    /// Resolved target; ApplySkillFactors may switch it to a transformed form for the remaining
    /// slots and then restores it.
    /// </summary>
    private Actor m_Target = null;
    private Vector3 m_TargetPos = Vector3.zero;
    /// <summary>
    /// Damage value carried over from the skill use; HPRecoverByHit drains a percentage of it and
    /// follow-up sets receive it unchanged.
    /// </summary>
    private int m_Damage;
    private GameObject m_EffectObject = null;
    /// <summary>
    /// Time of the skill use, kept only so IsSame can tell apart separate uses of the same skill.
    /// </summary>
    private float m_UseSkillTime;
    /// <summary>
    /// Seconds left including the initial delay; it goes below zero when the set has expired.
    /// </summary>
    private float m_RemainTime;
    /// <summary>
    /// Seconds to wait before the factors are applied; Update only counts it down while m_Started
    /// is false.
    /// </summary>
    private float m_DelayTime;
    /// <summary>
    /// True once the factors have been applied, so Finish only reverts what was actually applied.
    /// </summary>
    private bool m_Started = false;

    // Constructor
    public SkillFactorSet(int index) {
        // No other setup happens here; a set does nothing until one of the Start overloads
        // succeeds.
        m_Index = index;
    }

    // Property
    public int Index {
        get { return m_Index; }
    }

    /// <summary>
    /// Returns 0 until a Start overload has stored the definition, so a fresh or rejected instance
    /// reports no ID.
    /// </summary>
    public int ID {
        get {
            // A null definition means no Start overload reached the point of storing one.
            if (m_SkillFactorSetInfo != null)
                return m_SkillFactorSetInfo.ID;

            return 0;
        }
    }

    // Public
    public bool Start(Actor caster, Actor target, SkillInfo skillInfo, SkillInfo.SkillFactorSetExtraInfo skillFactorSetExtraInfo, SkillFactorSetInfo skillFactorSetInfo, float useSkillTime, int damage) {
        // Any missing input makes the call fail before any field is changed, so the instance stays
        // unstarted.
        if (caster == null)
            return false;

        if (skillInfo == null)
            return false;

        if (skillFactorSetExtraInfo == null)
            return false;

        if (skillFactorSetInfo == null)
            return false;

        // Ally sets ignore the passed target: a Minimon's set lands on its Champ and any other
        // caster targets itself. Every other target type uses the given target.
        if (skillFactorSetExtraInfo.TargetType == Constants.TargetType.Ally) {
            if (caster.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
                m_Target = (caster as Minimon).Champ;
            else
                m_Target = caster;
        }
        else {
            m_Target = target;
        }

        // This check comes after target resolution because a Minimon may have no Champ.
        if (m_Target == null)
            return false;

        // A dead target is rejected before any state is stored, so a later Finish sees an empty
        // instance.
        if (m_Target.Dead) {
            return false;
        }

        // These fields are stored before the success check so ShowImmuneLabel can read the name
        // and target when the set is rejected below.
        m_SkillInfo = skillInfo;
        m_SkillFactorSetExtraInfo = skillFactorSetExtraInfo;
        m_SkillFactorSetInfo = skillFactorSetInfo;
        m_Caster = caster;
        m_TargetPos = m_Target.transform.position;
        m_Damage = damage;
        m_UseSkillTime = useSkillTime;

        // SkillFactorSetExtraInfo.DelayTime
        m_DelayTime = m_SkillFactorSetExtraInfo.DelayTime;

        // SkillFactorSetExtraInfo.Duration
        m_RemainTime = m_SkillFactorSetExtraInfo.Duration;
        // The reduction applies only to skills flagged HasCC and never to ally sets. Example:
        // Duration 5 with CCTimeReduce 1.5 leaves 3.5 seconds.
        if (skillInfo.HasCC && skillFactorSetExtraInfo.TargetType != Constants.TargetType.Ally) { // CC 기술이면 CC Time 을 줄여준다.
            m_RemainTime -= (float)m_Target.BattleInfo.CCTimeReduce;
        }
        // The delay is added because Update counts m_RemainTime down during the delay too.
        // Example: Duration 3.5 plus DelayTime 0.5 gives 4.0, which leaves 3.5 seconds of active
        // effect.
        m_RemainTime += m_DelayTime;

        // The factors are not applied yet; the private Start sets this when they are.
        m_Started = false;

        // Only a strictly higher target SuccessValue blocks the set. Example: set value 3 against
        // target 3 passes, against target 4 it is rejected and shows the immune label.
        if (m_Target.ActorInfo.SuccessValue > m_SkillFactorSetInfo.SuccessValue) {
            ShowImmuneLabel();
            return false;
        }

        // Start
        if (m_DelayTime <= 0f) Start();

        // A true result with a positive delay means the set is pending: Update applies it once the
        // delay has run out.
        return true;
    }

    /// <summary>
    /// Copies another set's definition, damage and remaining timing onto a new caster and target,
    /// so a copied buff keeps the source's time left instead of restarting. It never applies the
    /// factors itself.
    /// </summary>
    public bool Start(Actor caster, Actor target, SkillFactorSet skillFactorSet) {
        if (caster == null)
            return false;

        if (skillFactorSet == null)
            return false;

        // Target resolution follows the same ally rule as the first overload, but reads the target
        // type from the source set.
        if (skillFactorSet.m_SkillFactorSetExtraInfo.TargetType == Constants.TargetType.Ally) {
            if (caster.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
                m_Target = (caster as Minimon).Champ;
            else
                m_Target = caster;
        }
        else {
            m_Target = target;
        }

        if (m_Target == null)
            return false;

        m_SkillFactorSetExtraInfo = skillFactorSet.m_SkillFactorSetExtraInfo;
        m_SkillFactorSetInfo = skillFactorSet.m_SkillFactorSetInfo;
        m_Caster = caster;
        m_TargetPos = m_Target.transform.position;
        m_Damage = skillFactorSet.m_Damage;
        // Copying both timers keeps the source's progress. Example: 2.0 seconds remaining with a
        // delay already at or below zero makes the first Update call apply the factors.
        m_DelayTime = skillFactorSet.m_DelayTime;
        m_RemainTime = skillFactorSet.m_RemainTime;

        // Left unstarted on purpose: Update calls the private Start on its first tick when the
        // copied delay is already at or below zero.
        m_Started = false;

        // The same strict SuccessValue rule as the first overload, checked against the new target.
        if (m_Target.ActorInfo.SuccessValue > m_SkillFactorSetInfo.SuccessValue) {
            ShowImmuneLabel();
            return false;
        }

        return true;
    }

    /// <summary>
    /// Marks the set started before applying, so a later Finish reverts the factors even if the
    /// first slot reported failure.
    /// </summary>
    private void Start() {
        m_Started = true;

        // Effect, label and icon appear only when slot 0 succeeds. AddBuffIcon runs after the
        // factors so the icon receives m_RemainTime after any crowd-control reductions.
        if (ApplySkillFactors()) {
            ShowEffect();
            ShowLabel();
            AddBuffIcon();
        }
        else {
            ShowImmuneLabel();
        }

        // SynchronousSkillFactorSet
        for (int i = 0; i < m_SkillFactorSetExtraInfo.SynchronousSkillFactorSetExtraInfoList.Count; ++i) {
            SkillFactorSetInfo skillFactorSetInfo = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(m_SkillFactorSetExtraInfo.SynchronousSkillFactorSetExtraInfoList[i].ID);
            if (skillFactorSetInfo != null) {
                MonoSingleton<SkillManager>.Instance.StartSkillFactorSet(m_Caster, m_Target, m_SkillInfo, m_SkillFactorSetExtraInfo.SynchronousSkillFactorSetExtraInfoList[i], skillFactorSetInfo, MonoSingleton<TimeManager>.Instance.GetTime(), m_Damage);
            }
        }
    }

    /// <summary>
    /// Undo runs for a started set, even on a forced removal. The buff icon is removed before the
    /// factors are reverted.
    /// </summary>
    public void Finish(bool forceRemove = false) {
        // Icon and effect cleanup run even for a set that never started, which covers sets still
        // waiting out their delay.
        RemoveBuffIcon();
        RemoveEffect();
        if (m_Started)
            RemoveSkillFactors();

        // Linked sets are rolled only on a natural end with a living target. Forced removal and
        // death skip them.
        if (!m_Target.Dead && !forceRemove) {
            // LinkSkillFactorSet
            for (int i = 0; i < m_SkillFactorSetExtraInfo.LinkSkillFactorSetExtraInfoList.Count; ++i) {
                // Each link entry is rolled on its own with its Value1 and 100 passed to Dice.
                // Only a true roll with a known definition starts that linked set against the same
                // target.
                if (MonoSingleton<RandomManager>.Instance.Dice((int)m_SkillFactorSetExtraInfo.LinkSkillFactorSetExtraInfoList[i].Value1, 100)) {
                    SkillFactorSetInfo skillFactorSetInfo = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(m_SkillFactorSetExtraInfo.LinkSkillFactorSetExtraInfoList[i].ID);
                    if (skillFactorSetInfo != null) {
                        MonoSingleton<SkillManager>.Instance.StartSkillFactorSet(m_Caster, m_Target, m_SkillInfo, m_SkillFactorSetExtraInfo.LinkSkillFactorSetExtraInfoList[i], skillFactorSetInfo, MonoSingleton<TimeManager>.Instance.GetTime(), m_Damage);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The delay counts down only before the set has started. The remaining time counts down on
    /// every tick, which is why both Start paths add the delay to it.
    /// </summary>
    public void Update(float deltaTime) {
        if (!m_Started) {
            m_DelayTime -= deltaTime;
            // Example: a 0.5 second delay with 0.2 second ticks runs 0.3, then 0.1, then -0.1, and
            // the factors are applied on the third tick.
            if (m_DelayTime <= 0f) Start();
        }
        m_RemainTime -= deltaTime;
    }

    public bool IsFinished() {
        // The comparison is strict, so a set with exactly 0 seconds left lasts one more tick.
        return m_RemainTime < 0f;
    }

    /// <summary>
    /// Ownership is decided by matching CharacterInfo.Serial with the target's, not by object
    /// reference, so a different Actor object with the same serial also counts.
    /// </summary>
    public bool IsOwner(Actor owner) {
        if (owner == null)
            return false;

        if (m_Target == null)
            return false;

        // A null owner or a never-targeted instance fails above, so both serials exist here.
        if (owner.CharacterInfo.Serial == m_Target.CharacterInfo.Serial)
            return true;

        return false;
    }

    /// <summary>
    /// True only when the actor is this set's target by serial and one of the five factor slots has
    /// the given type.
    /// </summary>
    public bool HasSkillFactor(Actor actor, Constants.SkillFactorType skillFactorType) {
        if (actor == null)
            return false;

        if (m_Target == null)
            return false;

        if (actor.CharacterInfo.Serial != m_Target.CharacterInfo.Serial)
            return false;

        // All five slots are scanned whatever their content, so SkillFactorInfos must hold at
        // least five entries.
        for (int i = 0; i < 5; ++i) {
            if (m_SkillFactorSetInfo.SkillFactorInfos[i].Type == skillFactorType) {
                return true;
            }
        }

        return false;
    }

    // Private
    private void ShowEffect() {
        // Each early return below leaves m_EffectObject unset, so RemoveEffect has nothing to
        // destroy.
        if (m_SkillFactorSetInfo.CommonEffectID == 0)
            return;

        CommonEffectInfo commonEffectInfo = MonoSingleton<EffectManager>.Instance.GetCommonEffectInfo(m_SkillFactorSetInfo.CommonEffectID);
        if (commonEffectInfo == null)
            return;

        // A Location of "0" means the effect is not attached to any bone.
        if (string.Compare(commonEffectInfo.Location, "0") == 0)
            return;

        Transform bone = m_Target.GetBone(commonEffectInfo.Location);
        if (bone == null)
            return;

        // The wound resource goes through the target's own common-effect display instead of a new
        // instance, so this set keeps no object to remove later.
        if (commonEffectInfo.Resource.name == "FX_Wound") {
            m_Target.ShowCommonEffect(Constants.CommonEffectType.Wound);
        }
        else {
            GameObject go = commonEffectInfo.Resource;
            if (go == null)
                return;

            // The new instance is tracked in m_EffectObject so RemoveEffect can destroy it when
            // the set finishes.
            m_EffectObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource(go) as GameObject;
            if (m_EffectObject == null)
                return;

            // Parenting to the bone and resetting the local transform makes the effect follow that
            // bone exactly at the bone's origin.
            m_EffectObject.transform.parent = bone;
            m_EffectObject.transform.localPosition = Vector3.zero;
            m_EffectObject.transform.localRotation = Quaternion.identity;
            m_EffectObject.transform.localScale = Vector3.one;

            // Particle size follows the target's battle scale, which SetScale factors may have
            // changed.
            MonoSingleton<EffectManager>.Instance.SetParticleScale(m_EffectObject, m_Target.BattleInfo.Scale);

            NGUITools.SetLayer(m_EffectObject, LayerMask.NameToLayer("SkillEffect"));
        }
    }

    /// <summary>
    /// Only the instance created by ShowEffect is destroyed; the wound effect shown through
    /// ShowCommonEffect is not touched here.
    /// </summary>
    private void RemoveEffect() {
        if (m_EffectObject == null)
            return;

        GameObject.Destroy(m_EffectObject);
    }

    /// <summary>
    /// A zero NameID1 means the set has no floating text.
    /// </summary>
    private void ShowLabel() {
        if (m_SkillFactorSetInfo.NameID1 == 0)
            return;

        // The second argument is true only for Buff-type sets, so debuffs and other types pass
        // false.
        m_Target.AddStateText(MonoSingleton<UIManager>.Instance.GetUIString(m_SkillFactorSetInfo.NameID1), (m_SkillFactorSetInfo.BuffType == Constants.BuffType.Buff));
    }

    /// <summary>
    /// The immune text is the set's name followed by the localized immune string. It is used when
    /// the success check or slot 0 fails, and it always passes true as the second argument.
    /// </summary>
    private void ShowImmuneLabel() {
        if (m_SkillFactorSetInfo.NameID1 == 0)
            return;

        string name = MonoSingleton<UIManager>.Instance.GetUIString(m_SkillFactorSetInfo.NameID1) + " " + MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SkillFactorSet_Immune);
        m_Target.AddStateText(name, true);
    }

    /// <summary>
    /// Only Champs with a portrait window and Monsters with a boss window show icons. Other actor
    /// types, or a missing window, get no icon and no error.
    /// </summary>
    private void AddBuffIcon() {
        if (m_SkillFactorSetInfo.BuffIconID == 0)
            return;

        switch (m_Target.ActorInfo.ActorMainType) {
            case Constants.ActorMainType.Champ:
                Champ target = m_Target as Champ;

                if (target != null && target.PortraitWindow != null) {
                    // The set itself is passed as the key, together with the icon ID and buff
                    // type, so RemoveBuffIcon can remove this exact entry.
                    target.PortraitWindow.AddBuff(this, m_SkillFactorSetInfo.BuffIconID, m_RemainTime, m_SkillFactorSetInfo.BuffType);
                }
                break;
            case Constants.ActorMainType.Monster:
                Monster monster = m_Target as Monster;

                if (monster != null && monster.BossWindow != null) {
                    monster.BossWindow.AddBuff(this, m_SkillFactorSetInfo.BuffIconID, m_RemainTime, m_SkillFactorSetInfo.BuffType);
                }
                break;
        }
    }

    /// <summary>
    /// Mirrors AddBuffIcon with the same key. It also runs for sets that never showed an icon, so
    /// the window's RemoveBuff is called for entries that may not exist.
    /// </summary>
    private void RemoveBuffIcon() {
        if (m_SkillFactorSetInfo.BuffIconID == 0)
            return;

        // This null check lets Finish run on an instance whose Start overload failed before
        // choosing a target.
        if (m_Target == null)
            return;

        switch (m_Target.ActorInfo.ActorMainType) {
            case Constants.ActorMainType.Champ:
                Champ target = m_Target as Champ;

                if (target != null && target.PortraitWindow != null) {
                    target.PortraitWindow.RemoveBuff(this, m_SkillFactorSetInfo.BuffIconID, m_SkillFactorSetInfo.BuffType);
                }
                break;
            case Constants.ActorMainType.Monster:
                Monster monster = m_Target as Monster;

                if (monster != null && monster.BossWindow != null) {
                    monster.BossWindow.RemoveBuff(this, m_SkillFactorSetInfo.BuffIconID, m_SkillFactorSetInfo.BuffType);
                }
                break;
        }
    }

    /// <summary>
    /// Only slot 0 decides success; results from slots 1 to 4 are ignored, so a failed later slot
    /// neither hides the effect nor shows the immune label. An empty slot 0 (Default) also counts
    /// as failure.
    /// </summary>
    private bool ApplySkillFactors() {
        bool result = true;

        // A Transform slot may point m_Target at the transformed form so later slots hit it.
        // Restoring the target afterwards keeps the label, icon and follow-up sets on the original
        // actor.
        Actor original = m_Target;

        for (int i = 0; i < 5; ++i) {
            if (i == 0) {
                result = ApplySkillFactor(m_SkillFactorSetInfo.SkillFactorInfos[i], true);
            }
            else {
                ApplySkillFactor(m_SkillFactorSetInfo.SkillFactorInfos[i], true);
            }
        }

        m_Target = original;
        return result;
    }

    /// <summary>
    /// Every slot is called with apply false, regardless of what applying each slot did earlier.
    /// </summary>
    private void RemoveSkillFactors() {
        for (int i = 0; i < 5; ++i) {
            ApplySkillFactor(m_SkillFactorSetInfo.SkillFactorInfos[i], false);
        }
    }

    /// <summary>
    /// Applies a single factor when apply is true or reverts it when false, working on m_Target.
    /// Additive factors subtract exactly what they added. One-shot factors such as heals, kills,
    /// summons and cleanses do nothing on revert. The return value is false for empty slots,
    /// blocked crowd control and non-matching sub-types.
    /// </summary>
    private bool ApplySkillFactor(SkillFactorSetInfo.SkillFactorInfo skillFactorInfo, bool apply) {
        bool ret = true;

        switch (skillFactorInfo.Type) {
            case Constants.SkillFactorType.Default: {
                    // An empty slot reports failure at once; in slot 0 this makes the whole set
                    // count as failed.
                    return false;
                }
            // 버프/디버프 타입
            case Constants.SkillFactorType.AddDamage: {
                    if (apply) {
                        // Value1 is truncated to int, so apply and revert change the value by the
                        // same amount. Example: 100 plus 20 gives 120 and reverts to 100.
                        // ComputeDamage refreshes the derived damage from the new multiplier.
                        m_Target.BattleInfo.DamageMultiplier += (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeDamage();
                    }
                    else {
                        m_Target.BattleInfo.DamageMultiplier -= (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeDamage();
                    }

                    break;
                }
            case Constants.SkillFactorType.AddCriticalRate: {
                    if (apply) {
                        // Plain additive rates need no recompute call, unlike the multiplier-based
                        // stats.
                        m_Target.BattleInfo.CriticalRate += (int)skillFactorInfo.Value1;
                    }
                    else {
                        m_Target.BattleInfo.CriticalRate -= (int)skillFactorInfo.Value1;
                    }

                    break;
                }
            case Constants.SkillFactorType.AddHitRate: {
                    if (apply) {
                        m_Target.BattleInfo.HitRate += (int)skillFactorInfo.Value1;
                    }
                    else {
                        m_Target.BattleInfo.HitRate -= (int)skillFactorInfo.Value1;
                    }

                    break;
                }
            case Constants.SkillFactorType.AddDefense: {
                    if (apply) {
                        // Same pattern as AddDamage, with ComputeDefense refreshing the derived
                        // defense.
                        m_Target.BattleInfo.DefenseMultiplier += (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeDefense();
                    }
                    else {
                        m_Target.BattleInfo.DefenseMultiplier -= (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeDefense();
                    }

                    break;
                }
            case Constants.SkillFactorType.AddEvadeRate: {
                    if (apply) {
                        m_Target.BattleInfo.EvadeRate += (int)skillFactorInfo.Value1;
                    }
                    else {
                        m_Target.BattleInfo.EvadeRate -= (int)skillFactorInfo.Value1;
                    }

                    break;
                }
            case Constants.SkillFactorType.AddMoveSpeed: {
                    if (apply) {
                        // After recomputing, the speed is also pushed to the actor through
                        // SetMoveSpeed so movement uses it at once.
                        m_Target.BattleInfo.MoveSpeedMultiplier += (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeMoveSpeed();
                        m_Target.SetMoveSpeed((float)m_Target.BattleInfo.MoveSpeed);
                    }
                    else {
                        m_Target.BattleInfo.MoveSpeedMultiplier -= (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeMoveSpeed();
                        m_Target.SetMoveSpeed((float)m_Target.BattleInfo.MoveSpeed);
                    }

                    break;
                }
            case Constants.SkillFactorType.AddMaxHP: {
                    if (apply) {
                        // The recomputed max HP is also pushed to the actor with SetMaxHP, both
                        // when the factor is applied and when it is reverted.
                        m_Target.BattleInfo.MaxHPMultiplier += (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeMaxHP();
                        m_Target.SetMaxHP((int)m_Target.BattleInfo.MaxHP);
                    }
                    else {
                        m_Target.BattleInfo.MaxHPMultiplier -= (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeMaxHP();
                        m_Target.SetMaxHP((int)m_Target.BattleInfo.MaxHP);
                    }

                    break;
                }
            // These attribute types are accepted but change nothing and report success.
            case Constants.SkillFactorType.AddNaturalAttribute_NotUse: {
                    break;
                }
            case Constants.SkillFactorType.AddColdAttribute_NotUse: {
                    break;
                }
            case Constants.SkillFactorType.AddDarkAttribute_NotUse: {
                    break;
                }
            case Constants.SkillFactorType.AddLightAttribute_NotUse: {
                    break;
                }
            case Constants.SkillFactorType.AddFireAttribute_NotUse: {
                    break;
                }
            case Constants.SkillFactorType.AddAllAttribute_NotUse: {
                    break;
                }
            // CC 타입
            case Constants.SkillFactorType.Stun_Fire:
            case Constants.SkillFactorType.Stun_Natural:
            case Constants.SkillFactorType.Stun_Cold:
            case Constants.SkillFactorType.Stun_Dark:
            case Constants.SkillFactorType.Stun_Light:
            case Constants.SkillFactorType.Stun_Seduction: {
                    if (apply) {
                        // GetReduceTime gives the target's resistance for this CC type. Zero
                        // blocks the CC, float.MaxValue keeps the full duration, and any other
                        // value is taken off the set's remaining time. Example: 3 seconds
                        // remaining and t of 1 leaves 2.
                        float t = m_Target.BattleInfo.GetReduceTime(skillFactorInfo.Type); // 상태이상 내성을 적용
                        // An ImmuneCC target or zero resistance time makes this slot fail without
                        // changing any state.
                        if (m_Target.BattleInfo.ImmuneCC == false && t != 0.0f) {
                            if (t != float.MaxValue)
                                m_RemainTime -= t; // 적용할 시간을 줄인다.

                            // The flag is set before Stun is called; on revert StunFinish runs
                            // after the flag is cleared.
                            m_Target.BattleInfo.Stun = true;
                            m_Target.Stun();
                        }
                        else {
                            ret = false;
                        }
                    }
                    else {
                        m_Target.BattleInfo.Stun = false;
                        m_Target.StunFinish();
                    }

                    break;
                }
            case Constants.SkillFactorType.Silence: {
                    if (apply) {
                        float t = m_Target.BattleInfo.GetReduceTime(skillFactorInfo.Type); // 상태이상 내성을 적용
                        if (m_Target.BattleInfo.ImmuneCC == false && t != 0.0f) {
                            if (t != float.MaxValue)
                                m_RemainTime -= t; // 적용할 시간을 줄인다.

                            m_Target.BattleInfo.Silence = true;

                            // Only friendly Champs and Minimons have their skill buttons silenced
                            // in the skill window.
                            if (m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Champ || m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon) {
                                if (!m_Target.IsEnemy)
                                    MonoSingleton<UIManager>.Instance.SkillWindow.SetSilence(m_Target, true);
                            }
                        }
                        else {
                            ret = false;
                        }
                    }
                    else {
                        m_Target.BattleInfo.Silence = false;

                        if (m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Champ || m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon) {
                            if (!m_Target.IsEnemy)
                                MonoSingleton<UIManager>.Instance.SkillWindow.SetSilence(m_Target, false);
                        }
                    }

                    break;
                }
            case Constants.SkillFactorType.Fear: {
                    if (apply) {
                        float t = m_Target.BattleInfo.GetReduceTime(skillFactorInfo.Type); // 상태이상 내성을 적용
                        if (m_Target.BattleInfo.ImmuneCC == false && t != 0.0f) {
                            if (t != float.MaxValue)
                                m_RemainTime -= t; // 적용할 시간을 줄인다.

                            m_Target.BattleInfo.Fear = true;
                            m_Target.Fear();
                        }
                        else {
                            ret = false;
                        }
                    }
                    else {
                        m_Target.BattleInfo.Fear = false;
                        m_Target.FearFinish();
                    }

                    break;
                }
            // 타입 G
            case Constants.SkillFactorType.ImmuneDamage: {
                    // Sets the damage-immunity flag as a plain on/off switch, so two overlapping
                    // sets share one flag.
                    if (apply)
                        m_Target.BattleInfo.Immune = true;
                    else
                        m_Target.BattleInfo.Immune = false;

                    break;
                }
            // 보호막
            case Constants.SkillFactorType.Barrier: {
                    if (apply) {
                        // An existing positive barrier is left alone, so a second barrier set
                        // neither stacks nor refreshes it. Example: MaxHP 2000 and Value1 15 give
                        // a barrier of 300.
                        if (m_Target.BattleInfo.Barrier > 0)
                            break;

                        int maxHP = m_Target.BattleInfo.MaxHP;
                        int barrier = Mathf.RoundToInt(maxHP * skillFactorInfo.Value1 * 0.01f);

                        m_Target.BattleInfo.Barrier = barrier;
                    }
                    else {
                        // Reverting always clears the barrier to zero, whichever set created it.
                        m_Target.BattleInfo.Barrier = 0;
                    }

                    break;
                }
            // 강타
            case Constants.SkillFactorType.HardBlow: {
                    if (apply) {
                        float t = m_Target.BattleInfo.GetReduceTime(skillFactorInfo.Type); // 상태이상 내성을 적용
                        if (m_Target.BattleInfo.ImmuneCC == false && t != 0.0f) {
                            if (t != float.MaxValue)
                                m_RemainTime -= t; // 적용할 시간을 줄인다.

                            m_Target.BattleInfo.HardBlow = true;
                            m_Target.Hardblow();
                        }
                        else {
                            ret = false;
                        }
                    }
                    else {
                        m_Target.BattleInfo.HardBlow = false;
                        m_Target.HardblowFinish();
                    }

                    break;
                }
            // HP 회복
            case Constants.SkillFactorType.HPRecover_Value: {
                    if (apply) {
                        // The integer cast decides the path. Example: a 0.5 second Duration
                        // becomes 0 and heals Value1 at once; a Duration of 4 with Value1 100
                        // registers a heal over time of RoundToInt(25), which is 25.
                        int duration = (int)m_SkillFactorSetExtraInfo.Duration;

                        if (skillFactorInfo.RepeatType == Constants.SkillFactorRepeatType.Repeat) {
                            if (duration < 1) {
                                m_Target.AddHP((int)skillFactorInfo.Value1, m_Caster.ActorInfo.ActorMainType);
                            }
                            else {
                                int factorValue = Mathf.RoundToInt(skillFactorInfo.Value1 / m_SkillFactorSetExtraInfo.Duration);
                                MonoSingleton<SkillManager>.Instance.AddHOT(m_Caster, m_Target, skillFactorInfo, factorValue, m_SkillFactorSetExtraInfo.Duration);
                            }
                        }
                        else {
                            // Non-repeating heals grant Value1 at once, and heals are never taken
                            // back on revert.
                            m_Target.AddHP((int)skillFactorInfo.Value1, m_Caster.ActorInfo.ActorMainType);
                        }
                    }

                    break;
                }
            // 받는 피해 BUFF/DEBUFF
            case Constants.SkillFactorType.DamageReduce: {
                    if (apply)
                        m_Target.BattleInfo.DamageReduce += (int)skillFactorInfo.Value1;
                    else
                        m_Target.BattleInfo.DamageReduce -= (int)skillFactorInfo.Value1;

                    break;
                }
            // HP 흡수
            case Constants.SkillFactorType.HPRecoverByHit: {
                    if (apply) {
                        // With a positive Duration the factor raises the drain ratio for the set's
                        // lifetime. Otherwise it heals at once. Example: m_Damage 400 and Value1
                        // 25 heal 100.
                        if (m_SkillFactorSetExtraInfo.Duration > 0.0f) {
                            m_Target.BattleInfo.DrainRatio += (int)skillFactorInfo.Value1;
                        }
                        else {
                            m_Target.AddHP(Mathf.RoundToInt(m_Damage * skillFactorInfo.Value1 * 0.01f), m_Caster.ActorInfo.ActorMainType);
                        }
                    }
                    else {
                        if (m_SkillFactorSetExtraInfo.Duration > 0.0f) {
                            m_Target.BattleInfo.DrainRatio -= (int)skillFactorInfo.Value1;
                        }
                    }
                    break;
                }
            case Constants.SkillFactorType.RemoveDebuff: {
                    // The cleanses take effect once when applied; reverting does nothing.
                    if (apply)
                        MonoSingleton<SkillManager>.Instance.RemoveDebuff(m_Target, true);

                    break;
                }
            case Constants.SkillFactorType.RemoveBuff: {
                    if (apply)
                        MonoSingleton<SkillManager>.Instance.RemoveBuff(m_Target, true);

                    break;
                }
            case Constants.SkillFactorType.Summon: {
                    if (apply) {
                        // Value1 holds the summon ID; an unknown ID summons nothing but still
                        // reports success.
                        SummonInfo summonInfo = MonoSingleton<SkillManager>.Instance.GetSummonInfo((int)skillFactorInfo.Value1);
                        if (summonInfo != null) {
                            MonoSingleton<ActorManager>.Instance.Summon(m_Target.Transform, summonInfo, Vector3.zero, null);
                        }
                    }

                    break;
                }
            case Constants.SkillFactorType.HPRecover_MaxHP_Ratio: {
                    if (apply) {
                        // The heal is a percentage of the target's MaxHP. Example: MaxHP 1000 and
                        // Value1 10 give 100; with a Duration of 3 the per-tick amount is
                        // CeilToInt(100 / 3f), which is 34.
                        int recoverValue = Mathf.RoundToInt(m_Target.BattleInfo.MaxHP * skillFactorInfo.Value1 * 0.01f);

                        if (skillFactorInfo.RepeatType == Constants.SkillFactorRepeatType.Repeat) {
                            int duration = (int)m_SkillFactorSetExtraInfo.Duration;

                            if (duration < 1) {
                                m_Target.AddHP(recoverValue, m_Caster.ActorInfo.ActorMainType);
                            }
                            else {
                                int factorValue = Mathf.CeilToInt(recoverValue / m_SkillFactorSetExtraInfo.Duration);
                                MonoSingleton<SkillManager>.Instance.AddHOT(m_Caster, m_Target, skillFactorInfo, factorValue, m_SkillFactorSetExtraInfo.Duration);
                            }
                        }
                        else {
                            m_Target.AddHP(recoverValue, m_Caster.ActorInfo.ActorMainType);
                        }
                    }

                    break;
                }
            case Constants.SkillFactorType.HPRecover_Damage_Ratio: {
                    if (apply) {
                        // The heal scales from the caster's current damage and its external damage
                        // ratio, not from m_Damage. Dividing the int result by the float Duration
                        // keeps the fraction, which CeilToInt then rounds up.
                        int factorValue = Mathf.RoundToInt(m_Caster.BattleInfo.Damage * skillFactorInfo.Value1 * 0.01f * m_Caster.DamageExternalRatio());

                        if (skillFactorInfo.RepeatType == Constants.SkillFactorRepeatType.Repeat) {
                            int duration = (int)m_SkillFactorSetExtraInfo.Duration;

                            if (duration < 1) {
                                m_Target.AddHP(factorValue, m_Caster.ActorInfo.ActorMainType);
                            }
                            else {
                                factorValue = Mathf.CeilToInt(factorValue / m_SkillFactorSetExtraInfo.Duration);
                                MonoSingleton<SkillManager>.Instance.AddHOT(m_Caster, m_Target, skillFactorInfo, factorValue, m_SkillFactorSetExtraInfo.Duration);
                            }
                        }
                        else {
                            m_Target.AddHP(factorValue, m_Caster.ActorInfo.ActorMainType);
                        }
                    }

                    break;
                }
            case Constants.SkillFactorType.ChanceToKill: {
                    if (apply) {
                        // Applying this factor kills the target outright; there is no chance roll
                        // in this method.
                        m_Target.Die();
                    }

                    break;
                }
            case Constants.SkillFactorType.BPIncrease: {
                    if (apply) {
                        // Same multiplier-then-recompute pattern, refreshing the target's BP
                        // increase power.
                        m_Target.BattleInfo.BPIncreasePowerMultiplier += (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeBPIncreasePower();
                    }
                    else {
                        m_Target.BattleInfo.BPIncreasePowerMultiplier -= (int)skillFactorInfo.Value1;
                        m_Target.BattleInfo.ComputeBPIncreasePower();
                    }

                    break;
                }
            case Constants.SkillFactorType.Penetration: {
                    if (apply) {
                        // Penetration is a plain on/off flag, so the first revert clears it even
                        // if another set still grants it.
                        m_Target.BattleInfo.Penetration = true;
                    }
                    else {
                        m_Target.BattleInfo.Penetration = false;
                    }

                    break;
                }
            case Constants.SkillFactorType.Reflection: {
                    if (apply) {
                        m_Target.BattleInfo.ReflectionStrength += (int)skillFactorInfo.Value1;
                    }
                    else {
                        m_Target.BattleInfo.ReflectionStrength -= (int)skillFactorInfo.Value1;
                    }

                    break;
                }
            case Constants.SkillFactorType.ConditionalCritical: {
                    // Accepted but changes nothing here and reports success.
                    break;
                }
            case Constants.SkillFactorType.ReduceSkillCooltime_Value: {
                    if (apply) {
                        // Both cooldown variants pass the whole factor info to the target, which
                        // reads the value itself; there is no revert.
                        m_Target.ReduceSkillCooltime(skillFactorInfo);
                    }

                    break;
                }
            case Constants.SkillFactorType.ReduceSkillCooltime_Ratio: {
                    if (apply) {
                        m_Target.ReduceSkillCooltime(skillFactorInfo);
                    }

                    break;
                }
            case Constants.SkillFactorType.DOT_Physical:
            case Constants.SkillFactorType.DOT_Fire:
            case Constants.SkillFactorType.DOT_Natural:
            case Constants.SkillFactorType.DOT_Cold:
            case Constants.SkillFactorType.DOT_Light:
            case Constants.SkillFactorType.DOT_Dark: {
                    if (apply) {
                        // Only Repeat factors start damage over time. ComputeDOTDamage gets the
                        // caster's damage, Value1, the Duration cut to int and the caster's
                        // external ratio.
                        if (skillFactorInfo.RepeatType == Constants.SkillFactorRepeatType.Repeat) {
                            int damage = MonoSingleton<BattleManager>.Instance.ComputeDOTDamage((int)m_Caster.BattleInfo.Damage, (int)skillFactorInfo.Value1, (int)m_SkillFactorSetExtraInfo.Duration, m_Caster.DamageExternalRatio());
                            MonoSingleton<SkillManager>.Instance.AddDOT(m_Caster, m_Target, skillFactorInfo, damage, m_SkillFactorSetExtraInfo.Duration);
                        }
                    }

                    break;
                }
            case Constants.SkillFactorType.DOT_Area_Fire:
            case Constants.SkillFactorType.DOT_Area_Natural:
            case Constants.SkillFactorType.DOT_Area_Cold:
            case Constants.SkillFactorType.DOT_Area_Light:
            case Constants.SkillFactorType.DOT_Area_Dark: {
                    if (apply) {
                        int damage = MonoSingleton<BattleManager>.Instance.ComputeDOTDamage((int)m_Caster.BattleInfo.Damage, (int)skillFactorInfo.Value1, (int)m_SkillFactorSetExtraInfo.Duration, m_Caster.DamageExternalRatio());
                        // Area variants place a trap with Value2 and the set's effect ID; the
                        // Around variants below differ only by the trailing true argument.
                        MonoSingleton<SkillManager>.Instance.AddTrap(m_Caster, m_Target, skillFactorInfo, damage, skillFactorInfo.Value2, m_SkillFactorSetExtraInfo.Duration, m_SkillFactorSetInfo.CommonEffectID);
                    }

                    break;
                }
            case Constants.SkillFactorType.DOT_Around_Fire:
            case Constants.SkillFactorType.DOT_Around_Natural:
            case Constants.SkillFactorType.DOT_Around_Cold:
            case Constants.SkillFactorType.DOT_Around_Light:
            case Constants.SkillFactorType.DOT_Around_Datk: {
                    if (apply) {
                        int damage = MonoSingleton<BattleManager>.Instance.ComputeDOTDamage((int)m_Caster.BattleInfo.Damage, (int)skillFactorInfo.Value1, (int)m_SkillFactorSetExtraInfo.Duration, m_Caster.DamageExternalRatio());
                        MonoSingleton<SkillManager>.Instance.AddTrap(m_Caster, m_Target, skillFactorInfo, damage, skillFactorInfo.Value2, m_SkillFactorSetExtraInfo.Duration, m_SkillFactorSetInfo.CommonEffectID, true);
                    }

                    break;
                }
            case Constants.SkillFactorType.Bind_Fire:
            case Constants.SkillFactorType.Bind_Natural:
            case Constants.SkillFactorType.Bind_Cold:
            case Constants.SkillFactorType.Bind_Light:
            case Constants.SkillFactorType.Bind_Dark: {
                    if (apply) {
                        // Bind uses the same resistance rules as the other CC types. The target is
                        // stopped before the flag is set, and reverting only clears the flag.
                        float t = m_Target.BattleInfo.GetReduceTime(skillFactorInfo.Type); // 상태이상 내성을 적용
                        if (m_Target.BattleInfo.ImmuneCC == false && t != 0.0f) {
                            if (t != float.MaxValue)
                                m_RemainTime -= t; // 적용할 시간을 줄인다.

                            m_Target.Stop();
                            m_Target.BattleInfo.Bind = true;
                        }
                        else {
                            ret = false;
                        }
                    }
                    else {
                        m_Target.BattleInfo.Bind = false;
                    }

                    break;
                }
            case Constants.SkillFactorType.ImmuneCC: {
                    if (apply) {
                        // While this flag is true, every CC factor applied afterwards fails,
                        // including slot 0 of a CC set, which then shows the immune label.
                        m_Target.BattleInfo.ImmuneCC = true;
                    }
                    else {
                        m_Target.BattleInfo.ImmuneCC = false;
                    }

                    break;
                }
            case Constants.SkillFactorType.CopyBuff: {
                    if (apply) {
                        // Copying happens once on apply from the target to the caster as
                        // SkillManager defines it; there is no revert.
                        MonoSingleton<SkillManager>.Instance.CopyBuff(m_Caster, m_Target);
                    }

                    break;
                }

            case Constants.SkillFactorType.AddCriticalDamage: {
                    if (apply) {
                        m_Target.BattleInfo.CriticalDamageMultiplier += (int)skillFactorInfo.Value1;
                    }
                    else {
                        m_Target.BattleInfo.CriticalDamageMultiplier -= (int)skillFactorInfo.Value1;
                    }

                    break;
                }
            case Constants.SkillFactorType.Transform: {
                    if (apply) {
                        if (m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Champ) {
                            // A live, active, untransformed Champ with a Transformer switches
                            // forms. m_Target then points at the transformed form so later slots
                            // in this loop hit it. A dead or inactive Champ makes the slot fail.
                            Champ champ = m_Target as Champ;  // 처리한다.
                            if (champ != null) {
                                if (!champ.Dead && champ.GameObject.activeSelf) {
                                    if (champ.ChampStatusType != ChampStatusType.Champ_Transform) {
                                        if (champ.Transformer != null) {
                                            champ.TransformStart();
                                            m_Target = champ.Transformer;
                                        }
                                    }
                                }
                                else {
                                    ret = false;
                                }
                            }
                        }
                    }
                    else {
                        if (m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Champ) {
                            // Reverting finishes the transform only while the Champ is hidden and
                            // its transformed form is active, and then moves m_Target as well.
                            Champ champ = m_Target as Champ;  // 기존 챔피언으로 돌아와서 처리한다.
                            if (champ != null && champ.Transformer != null && !champ.GameObject.activeSelf
                                && champ.Transformer.GameObject.activeSelf) {
                                champ.TransformFinish();
                                m_Target = champ.Transformer;
                            }
                        }
                    }

                    break;
                }
            case Constants.SkillFactorType.SetScale: {
                    // Value1 is a percentage added to every axis. Example: Value1 20 adds 0.2 to
                    // x, y and z. The new scale is pushed to the actor both when applying and when
                    // reverting.
                    float percent = skillFactorInfo.Value1 * 0.01f;
                    if (apply) {
                        m_Target.BattleInfo.Scale += new Vector3(percent, percent, percent);
                    }
                    else {
                        m_Target.BattleInfo.Scale -= new Vector3(percent, percent, percent);
                    }

                    m_Target.SetScale(m_Target.BattleInfo.Scale);
                    break;
                }
            case Constants.SkillFactorType.ReduceHeal: {
                    // Additive and reverted by the same truncated Value1.
                    if (apply)
                        m_Target.BattleInfo.ReduceHeal += (int)skillFactorInfo.Value1;
                    else
                        m_Target.BattleInfo.ReduceHeal -= (int)skillFactorInfo.Value1;

                    break;
                }
            case Constants.SkillFactorType.AddDamage_TargetSubType: {
                    // Value2 holds the required sub-type. On a match control jumps to the base
                    // case with the same apply flag. Example: Value2 3 only affects targets whose
                    // ActorSubType is 3. Any other target fails and is unchanged.
                    if (m_Target.ActorInfo.ActorSubType == (Constants.ActorSubType)(int)skillFactorInfo.Value2) {
                        goto case Constants.SkillFactorType.AddDamage;
                    }
                    else
                        ret = false;

                    break;
                }
            case Constants.SkillFactorType.AddDefense_TargetSubType: {
                    if (m_Target.ActorInfo.ActorSubType == (Constants.ActorSubType)(int)skillFactorInfo.Value2) {
                        goto case Constants.SkillFactorType.AddDefense;
                    }
                    else
                        ret = false;

                    break;
                }
            case Constants.SkillFactorType.AddCriticalRate_TargetSubType: {
                    if (m_Target.ActorInfo.ActorSubType == (Constants.ActorSubType)(int)skillFactorInfo.Value2) {
                        goto case Constants.SkillFactorType.AddCriticalRate;
                    }
                    else
                        ret = false;

                    break;
                }
            case Constants.SkillFactorType.AddEvadeRate_TargetSubType: {
                    if (m_Target.ActorInfo.ActorSubType == (Constants.ActorSubType)(int)skillFactorInfo.Value2) {
                        goto case Constants.SkillFactorType.AddEvadeRate;
                    }
                    else
                        ret = false;

                    break;
                }
            case Constants.SkillFactorType.AddDamageMultiplier_TargetSubType: {
                    // Here the sub-type in Value2 is a key inside BattleInfo rather than a filter
                    // on the target, and it is added and removed with the same value.
                    if (apply)
                        m_Target.BattleInfo.AddDamageMultiplier((Constants.ActorSubType)(int)skillFactorInfo.Value2, (int)skillFactorInfo.Value1);
                    else
                        m_Target.BattleInfo.RemoveDamageMultiplier((Constants.ActorSubType)(int)skillFactorInfo.Value2, (int)skillFactorInfo.Value1);

                    break;
                }
        }

        return ret;
    }

    /// <summary>
    /// Buff and debuff tests read the definition, so they throw if no definition was stored.
    /// </summary>
    public bool IsBuff() {
        return m_SkillFactorSetInfo.BuffType == Constants.BuffType.Buff ? true : false;
    }

    public bool IsDebuff() {
        return m_SkillFactorSetInfo.BuffType == Constants.BuffType.Debuff ? true : false;
    }

    /// <summary>
    /// Reports the definition's Copyable flag.
    /// </summary>
    public bool IsCopyable() {
        return m_SkillFactorSetInfo.Copyable;
    }

    /// <summary>
    /// Identity check for a single use: caster and target match by serial, skill and set IDs match,
    /// and the use time matches exactly as a float.
    /// </summary>
    public bool IsSame(Actor caster, Actor target, SkillInfo skillInfo, int skillFactorSetID, float useSkillTime) {
        if (caster == null)
            return false;

        if (target == null)
            return false;

        if (skillInfo == null)
            return false;

        if (caster.CharacterInfo.Serial == m_Caster.CharacterInfo.Serial && target.CharacterInfo.Serial == m_Target.CharacterInfo.Serial
            && skillInfo.ID == m_SkillInfo.ID && skillFactorSetID == ID && useSkillTime == m_UseSkillTime)
            return true;

        return false;
    }

    /// <summary>
    /// A set without a definition counts as removable, so failed or unstarted instances can always
    /// be cleared.
    /// </summary>
    public bool IsRemovable() {
        if (m_SkillFactorSetInfo == null)
            return true;

        return m_SkillFactorSetInfo.Removable;
    }

    // Static
    public static SkillFactorSet CreateSkillFactorSet(int index) {
        return new SkillFactorSet(index);
    }
}
