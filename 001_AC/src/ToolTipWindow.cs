/*
 * Shows one tooltip at a time, either a skill panel with an icon or a plain text panel, filled by
 * LoadToolTip from a ToolTipParam. When the param's Date is not DateTime.MinValue, LoadToolTip
 * stores the time left until that server time. Update then counts it down about once a second into
 * the skill panel's cooldown label, using day, hour, minute or second wording. Releasing the left
 * mouse button closes the window from Update. Init has to run before LoadToolTip, because the
 * labels LoadToolTip writes are looked up there.
 */
using UnityEngine;
using System;

public class ToolTipWindow : BaseWindow
{


    /// <summary>
    /// Groups a panel root with its labels. Its CoolTime label is filled only by SetTextTip.
    /// </summary>
    private struct ToolTip
    {
        public GameObject GameObj;
        public UILabel Name;
        public UILabel Info;
        public UILabel CoolTime;
    }

    /// <summary>
    /// Embeds a ToolTip for the panel root, name and info, and adds its own CoolTime label, which
    /// is the one Update writes.
    /// </summary>
    private struct ToolTipSkill
    {
        public ToolTip ToolTip;
        public UILabel SkillName;
        public UILabel CoolTime;

        public UISprite Icon;
    }

    private string             LogTag           = "[ToolTipWindow] : {0}";
    private ToolTip            m_ToolTip;
    private ToolTipSkill       m_ToolTipSkill;
    /// <summary>
    /// Accumulates frame time between countdown steps. Init sets it to 1.0, so the first counting
    /// Update after Init writes the label straight away.
    /// </summary>
    private float              m_fDeltaTime;



    private bool               m_ShowCoolTime;
    /// <summary>
    /// Remaining cooldown. It can drop below zero, and from then on Update stops writing the label.
    /// </summary>
    private TimeSpan           m_Cooltime;

    public Constants.ContinentType m_ContinentType    = Constants.ContinentType.Count;
    public Constants.StageDifficulty m_StageDifficulty = Constants.StageDifficulty.Count;

    private int nBuffCount;
    private int nEventCount;

    private ToolTipParam? m_SelectedParam;    
   
    protected override void Init()
    {

        m_ToolTip.GameObj = base.transform.Find("Tooltip_Text").gameObject;
        m_ToolTip.Name = m_ToolTip.GameObj.transform.Find("Label").GetComponent<UILabel>();
        m_ToolTip.Info = m_ToolTip.GameObj.transform.Find("LabelSkillInfo").GetComponent<UILabel>();
        m_ToolTip.CoolTime = m_ToolTip.GameObj.transform.Find("LabelCooltime").GetComponent<UILabel>();

        m_ToolTipSkill.ToolTip.GameObj = base.transform.Find("Tooltip_BuffSkill").gameObject;
        m_ToolTipSkill.Icon = m_ToolTipSkill.ToolTip.GameObj.transform.Find("SkillIcon1").GetComponent<UISprite>();
        m_ToolTipSkill.CoolTime = m_ToolTipSkill.ToolTip.GameObj.transform.Find("LabelSkillCoolTime").GetComponent<UILabel>();
        m_ToolTipSkill.ToolTip.Name = m_ToolTipSkill.ToolTip.GameObj.transform.Find("LabelSkillName").GetComponent<UILabel>();
        m_ToolTipSkill.ToolTip.Info = m_ToolTipSkill.ToolTip.GameObj.transform.Find("LabelSkillInfo").GetComponent<UILabel>();
        
        m_fDeltaTime = 1.0f;
    }

    private void Update()
    {
        // True on the frame the primary button is released. The window closes before the countdown
        // runs for that frame.
        if (Input.GetMouseButtonUp(0))
        {
            Close();
            return;
        }


        if (m_ShowCoolTime)
        {
            m_fDeltaTime += MonoSingleton<TimeManager>.Instance.GetDeltaTime();
            // Subtracts the whole accumulated time, for example 1.03 s, before resetting to zero,
            // so frame overshoot is not lost from the total.
            if (m_fDeltaTime >= 1.0f)
            {
                m_Cooltime -= TimeSpan.FromSeconds(m_fDeltaTime);
                // When the cooldown has gone negative, no text is written and the label keeps its
                // last value.
                if (m_Cooltime >= TimeSpan.Zero)
                {
        
                    // Above 23 total hours, the day wording gets days, hours mod 24, minutes mod
                    // 60 and seconds mod 60. For example, 90061 s gives 1, 1, 1, 1, and 23.5 hours
                    // gives 0, 23, 30, 0.
                    if (m_Cooltime.TotalHours > 23 )
                    {
                        m_ToolTipSkill.CoolTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SKILLPROPERTY_COOLTIME_DAY, Constants.Language.Count)
                                                                    , (int)m_Cooltime.TotalDays, (int)m_Cooltime.TotalHours % 24, (int)m_Cooltime.TotalMinutes % 60, (int)m_Cooltime.TotalSeconds % 60);
                    }
                    else if (m_Cooltime.TotalMinutes > 59 )
                    {
                        m_ToolTipSkill.CoolTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SKILLPROPERTY_COOLTIME_HOUR, Constants.Language.Count)
                                                                    , (int)m_Cooltime.TotalHours, (int)m_Cooltime.TotalMinutes % 60, (int)m_Cooltime.TotalSeconds % 60);
                    }
                    else if (m_Cooltime.TotalSeconds > 59)
                    {
                        m_ToolTipSkill.CoolTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SKILLPROPERTY_COOLTIME_MIN, Constants.Language.Count)
                                                                    , (int)m_Cooltime.TotalMinutes, (int)m_Cooltime.TotalSeconds % 60 );
                    }
                    else if (m_Cooltime.TotalSeconds > 0)
                    {
                        m_ToolTipSkill.CoolTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SKILLPROPERTY_COOLTIME_SEC, Constants.Language.Count)
                                                                    , (int)m_Cooltime.TotalSeconds);
                    }
                    else
                    {
                        m_ToolTipSkill.CoolTime.text = string.Empty;
                    }
                }
                m_fDeltaTime = 0.0f;
            }
        }
    }

    public void LoadToolTip(ToolTipParam? param)
    {
        if (!param.HasValue)
            return;

        m_SelectedParam = param;


        // DateTime.MinValue marks a param with no cooldown, so the countdown is switched off and
        // the label cleared.
        if ( param.Value.Date == DateTime.MinValue )
        {
            m_ShowCoolTime = false;
            m_ToolTipSkill.CoolTime.text = string.Empty;
        }
        else
        {
            m_ShowCoolTime = true;
            // The tick difference between the target date and the current server time. A target in
            // the past gives a negative span.
            m_Cooltime = new TimeSpan(m_SelectedParam.Value.Date.Ticks - MonoSingleton<TimeManager>.Instance.GetCurrentServerTime().Ticks);
        }
        


        // Only MODE.SKILL uses the skill panel. Every other mode uses the text panel.
        switch (param.Value.Mode)
        {
            case ToolTipManager.MODE.SKILL:
                SetSkillTip(param);
                break;            
            default:
                SetTextTip(param);
                break;
        }
    }

    /// <summary>
    /// Each call shows one panel and hides the other. An empty name, description or thumbnail
    /// leaves the previous tooltip's text or sprite in place.
    /// </summary>
    private void SetSkillTip(ToolTipParam? param)
    {
        m_ToolTip.GameObj.SetActive(false);
        m_ToolTipSkill.ToolTip.GameObj.SetActive(true);

        if (!string.IsNullOrEmpty(param.Value.Name))
            m_ToolTipSkill.ToolTip.Name.text = param.Value.Name;
        if (!string.IsNullOrEmpty(param.Value.Description))
            m_ToolTipSkill.ToolTip.Info.text = param.Value.Description;
        if (!string.IsNullOrEmpty(param.Value.Thumbnail))
        {
            // The atlas is chosen by the param's Altlas field, and only when a thumbnail is given.
            m_ToolTipSkill.Icon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(param.Value.Altlas);
            m_ToolTipSkill.Icon.spriteName = param.Value.Thumbnail;
        }
        if (!string.IsNullOrEmpty(param.Value.Description))
            m_ToolTipSkill.ToolTip.Info.text = param.Value.Description;
    }

    private void SetTextTip(ToolTipParam? param)
    {
        m_ToolTip.GameObj.SetActive(true);
        m_ToolTipSkill.ToolTip.GameObj.SetActive(false);

        if (!string.IsNullOrEmpty(param.Value.Name))
            m_ToolTip.Name.text = param.Value.Name;
        if (!string.IsNullOrEmpty(param.Value.Description))
            m_ToolTip.Info.text = param.Value.Description;

        // Unlike the name and description, the cooldown text is copied even when empty.
        m_ToolTip.CoolTime.text = param.Value.CoolTime;
        // Clears the skill panel's icon and info, so they do not carry stale content into a later
        // skill tooltip whose fields are empty.
        m_ToolTipSkill.Icon.spriteName = string.Empty;
        m_ToolTipSkill.ToolTip.Info.text = string.Empty;

    }
}
