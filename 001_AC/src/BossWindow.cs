/*
 * Shows a boss HP bar and its buff icons. SetInfo binds a target; a monster or defense object gets
 * a reference back to this window and refreshes its HP, which arrives through SetHP. SetHP scales
 * the ratio by a rate and an offset and hides the bar at zero, and SetFixing freezes it. Init adds
 * an InGameBuffIconContainer to BossStatus for AddBuff and RemoveBuff, then closes the window.
 */
using UnityEngine;

public class BossWindow : BaseWindow
{
    private Actor m_Target;
    private UILabel m_lblName;
    private UIProgressBar m_pbHP;
    private GameObject m_RootObject;
    /// <summary>
    /// Added after scaling; at 1 or more SetHP pins the bar full.
    /// </summary>
    private float m_HpRatioOffset = 0;
    private float m_HpRatioRate = 1;    /// 보스의 실제 체력 비율을 보스 슬라이더로 바꾸기 위한 비율.
    private InGameBuffIconContainer m_SkillIconContainer;
    
    /// <summary>
    /// SetFixing을 해놓으면 수정이 안된다.
    /// </summary>
    bool m_Fixing = false;

    protected override void Init()
    {
        base.Init();

        Transform root = transform;
        m_RootObject = root.Find("Root").gameObject;
        m_lblName = root.Find("Root/Progress Bar/LabelName").GetComponent<UILabel>();
        m_pbHP = root.Find("Root/Progress Bar").GetComponent<UIProgressBar>();
        m_SkillIconContainer = transform.Find("Root/BossStatus").gameObject.AddComponent<InGameBuffIconContainer>();
        m_SkillIconContainer.Init(true, "Icon");
        // Init ends by closing the window, so it stays hidden until it is opened.
        Close();
    }

    public void SetInfo(Actor target)
    {
        if (!m_Init)
            Init();

        // A null target leaves the previous binding as it was.
        if (target == null)
            return;

        m_Target = target;

        // Only monsters and defense-object actors get the back reference, so other actor types
        // show only their name.
        if (m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Monster)
        {
            Monster monster = m_Target as Monster;
            monster.BossWindow = this;
            monster.RefreshValueHPUI();
        }
        else if (m_Target.ActorInfo.ActorMainType == Constants.ActorMainType.Object && m_Target.ActorInfo.ActorSubType == Constants.ActorSubType.DefenseObject)
        {
            DefenseObject defenseObject = m_Target as DefenseObject;
            defenseObject.BossWindow = this;
            defenseObject.RefreshHPUI();
        }

        m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(m_Target.ActorInfo.Name);
        m_SkillIconContainer.Clear();
    }

    /// <summary>
    /// true 면 set 금지
    /// </summary>
    public void SetFixing(bool fixing)
    {
        m_Fixing = fixing;
    }

    /// <summary>
    /// Bar value = hpRatio * rate + offset: with rate 0.5 and offset 0.5, a ratio of 0.4 gives 0.7.
    /// A value of 0 or less hides the root.
    /// </summary>
    public void SetHP(float hpRatio)
    {
        if (m_Fixing) return;

        if(m_HpRatioOffset >= 1)
        {
            m_pbHP.value = 1;
        }
        else
        {
            m_pbHP.value = hpRatio * m_HpRatioRate + m_HpRatioOffset;
        }

        if (m_pbHP.value <= 0)
        {
            m_RootObject.SetActive(false);
        }
        else
        {
            m_RootObject.SetActive(true);
        }
    }

    /// <summary>
    /// 체력 비율을 더해준다.(결과 체력 비율이 1일 경우 On으로만 바뀜.)
    /// </summary>
    public void SetHpRatioOffset(float offset)
    {
        m_HpRatioOffset = offset;
    }

    /// <summary>
    /// 체력 비율에 곱해준다.
    /// </summary>
    public void SetHpRatioRate(float rate)
    {
        m_HpRatioRate = rate;
    }

    public void AddBuff(SkillFactorSet skillFactorSet, int buffID, float duration, Constants.BuffType buffType)
    {
        m_SkillIconContainer.AddIcon(skillFactorSet, buffID, duration, buffType);
    }

    public void RemoveBuff(SkillFactorSet skillFactorSet, int buffID, Constants.BuffType buffType)
    {
        m_SkillIconContainer.RemoveIcon(skillFactorSet, buffID, buffType);
    }
}
