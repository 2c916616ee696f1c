/*
 * Applies a value to a target once per whole second of accumulated time, through the target's
 * ExecuteDOT, for a set duration, and tracks whether that duration has run out. SetInfo must be
 * called before Update. A positive value marks the effect as damage over time; zero or a negative
 * value marks it as healing over time.
 */
using UnityEngine;

public class Dot {
    private enum DotType {
        DOT,
        HOT
    }

    private Actor m_Target;
    private ulong m_TargetSerial;
    private Constants.ActorMainType m_CasterType;

    private float m_RemainTime = 0f;

    private int m_Value;
    private SkillFactorSetInfo.SkillFactorInfo m_SkillFactorInfo;
    private float m_AccumDeltaTime = 0f;

    private DotType m_DotType;

    public Dot() {
    }

    public void SetInfo(Actor target, Constants.ActorMainType casterType, int value, float duration,
                        SkillFactorSetInfo.SkillFactorInfo skillFactorInfo) {
        if (target == null) return;

        m_Target = target;
        // The serial is captured here so IsOwner compares against it rather than against the actor
        // reference.
        m_TargetSerial = m_Target.CharacterInfo.Serial;
        m_CasterType = casterType;

        m_Value = value;

        m_RemainTime = duration;

        m_SkillFactorInfo = skillFactorInfo;

        if (value > 0) {
            m_DotType = DotType.DOT;
        }
        else {
            m_DotType = DotType.HOT;
        }
    }

    public bool IsOwner(Actor owner) {
        if (owner == null) return false;

        if (owner.CharacterInfo.Serial == m_TargetSerial) {
            return true;
        }
        return false;
    }

    public bool IsDOT() { return (m_DotType == DotType.DOT); }
    public bool IsHOT() { return (m_DotType == DotType.HOT); }

    public bool IsFinish() {
        return (m_RemainTime < 0f);
    }

    public void Finish() {
        // Any negative remaining time counts as finished, so this stops further ticks at once.
        m_RemainTime = -0.1f;
    }

    public void Update(float deltaTime) {
        if (IsFinish()) return;

        m_AccumDeltaTime += deltaTime;

        // Example: 0.9 s already accumulated plus a 0.35 s frame gives 1.25, so one tick runs and
        // 0.25 carries over. An accumulated time of exactly 1.0 waits for the next frame because
        // the test is strict.
        if (m_AccumDeltaTime > 1f) {
            int tick = Mathf.FloorToInt(m_AccumDeltaTime);

            for (int i = 0; i < tick; ++i) {
                m_Target.ExecuteDOT(m_Value, m_CasterType);
            }

            m_AccumDeltaTime -= tick;
        }

        m_RemainTime -= deltaTime;
    }

    /// <summary>
    /// The index is not used; each call returns a fresh Dot with no info set.
    /// </summary>
    public static Dot CreateDot(int index) {
        return new Dot();
    }
}
