/// <summary>
/// Builds tooltip data from skill and soul stone records and hands it to the UI's tooltip window.
/// LoadSoulStone and LoadSkill look up skill info through SkillManager, turn string IDs into text
/// through UIManager, and fill a new ToolTipParam. Both then call Load, which stores the param as
/// the current tooltip, opens the window if it is closed, and passes the param to it. If the main
/// skill is unknown, or a factor set that a skill points to cannot be found, the loaders return
/// early and the current tooltip is left as it was.
/// </summary>
public class ToolTipManager
{
	public enum MODE
	{
		DEFAULT,
		SKILL,
		TEXT,
		COUNT
	}

	private string LogTag = "[ToolTipManager] : {0}";
	private ToolTipParam? m_Param;
	/// <summary>
	/// The setter only replaces the stored param and does not refresh the window; Load is what
	/// pushes content to the screen.
	/// </summary>
	public ToolTipParam? ToolTip { get { return m_Param; } set { m_Param = value; } }

	public void LoadSoulStone(SoulStoneInfo soul_info, bool bNoCoolTime = false)
	{
		SkillFactorSetInfo factor_info = null;
		SkillFactorSetInfo add_factor_info = null;
		if (soul_info == null)
			return;
		var skill_info = MonoSingleton<SkillManager>.Instance.GetSkillInfo(soul_info.Skill1ID);
		if (skill_info == null)
			return;

		ToolTipParam param = new ToolTipParam();
		param.Mode = MODE.TEXT;
		param.Name = MonoSingleton<UIManager>.Instance.GetUIString(skill_info.NameID);
		param.Altlas = skill_info.IconAtlas;
		param.Thumbnail = skill_info.Icon;
		// Cooldown text is shown only for Active skills with a nonzero Cooltime when bNoCoolTime
		// is false, and is empty otherwise. For example, an Active skill with Cooltime 5 formats
		// the cooldown template with 5.
		param.CoolTime = (skill_info.SkillType == Constants.SkillType.Active && (skill_info.Cooltime != 0 && !bNoCoolTime)) ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ToolTip_CoolTime), skill_info.Cooltime) : string.Empty;
		// Only the first extra factor set is read, and an ID of 0 means the skill has none, which
		// leaves Description unset. The first factor's Value1 fills the name template, or an empty
		// string is used when Value1 is 0.
		if (skill_info.SkillFactorExtraSets[0].ID != 0)
		{
			factor_info = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skill_info.SkillFactorExtraSets[0].ID);
			if (factor_info == null)
				return;
			param.Description = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(factor_info.NameID2), (factor_info.SkillFactorInfos[0].Value1 != 0 ? factor_info.SkillFactorInfos[0].Value1.ToString() : string.Empty));
		}

		if (soul_info.Skill2ID != 0)
		{
			var add_skill_info = MonoSingleton<SkillManager>.Instance.GetSkillInfo(soul_info.Skill2ID);
			if (add_skill_info != null)
			{
				if (add_skill_info.SkillFactorExtraSets[0].ID != 0)
				{
					add_factor_info = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(add_skill_info.SkillFactorExtraSets[0].ID);
					if (add_factor_info == null)
						return;
				}

				// If either skill lacks a factor set, the tooltip shows only what was built for
				// the first skill, which can mean no description at all.
				if (factor_info == null || add_factor_info == null)
				{
					Load(param);
					return;
				}

				// For ImmuneCC_Passive factors the displayed number comes from Value2, and for
				// every other type it comes from Value1. The next line applies the same rule to
				// the second skill.
				float cond = factor_info.SkillFactorInfos[0].Type == Constants.SkillFactorType.ImmuneCC_Passive ? factor_info.SkillFactorInfos[0].Value2 : factor_info.SkillFactorInfos[0].Value1;
				float effect_value = add_factor_info.SkillFactorInfos[0].Type == Constants.SkillFactorType.ImmuneCC_Passive ? add_factor_info.SkillFactorInfos[0].Value2 : add_factor_info.SkillFactorInfos[0].Value1;
				// The description has two lines: the first skill's text, then the second skill's
				// effect. With no passive condition text for Skill2AddType, the effect appears
				// alone. The HPRatio type wraps it in the HP template together with
				// Skill2AddValue1. Any other type wraps it in the passive template together with
				// the condition text.
				param.Description = string.Format("{0}\n{1}", string.Format(MonoSingleton<UIManager>.Instance.GetUIString(factor_info.NameID2), cond)
					, (string.IsNullOrEmpty(MonoSingleton<UIManager>.Instance.GetSoulStonePassiveCondition(soul_info.Skill2AddType)) ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(add_factor_info.NameID2), effect_value) : (soul_info.Skill2AddType == Constants.SkillFactorAddType.HPRatio ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneHpRemailSkill), soul_info.Skill2AddValue1, (string.Format(MonoSingleton<UIManager>.Instance.GetUIString(add_factor_info.NameID2), effect_value))) : string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStonePassiveSkill), MonoSingleton<UIManager>.Instance.GetSoulStonePassiveCondition(soul_info.Skill2AddType), (string.Format(MonoSingleton<UIManager>.Instance.GetUIString(add_factor_info.NameID2), effect_value))))));
			}
		}
		Load(param);
	}

	public void LoadSkill(int skillID, bool bNoCoolTime = false, MODE mode = MODE.TEXT)
	{
		// Non-positive IDs and unknown skills are ignored. Unlike LoadSoulStone, the caller picks
		// the mode, and the description comes from the skill's own string rather than factor-set
		// text.
		if (skillID <= 0)
			return;
		var skill_info = MonoSingleton<SkillManager>.Instance.GetSkillInfo(skillID);
		if (skill_info == null)
			return;
		ToolTipParam param = new ToolTipParam();
		param.Mode = mode;
		param.Name = MonoSingleton<UIManager>.Instance.GetUIString(skill_info.NameID);
		param.Altlas = skill_info.IconAtlas;
		param.Thumbnail = skill_info.Icon;
		param.CoolTime = (skill_info.SkillType == Constants.SkillType.Active && (skill_info.Cooltime != 0 && !bNoCoolTime)) ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ToolTip_CoolTime), skill_info.Cooltime) : string.Empty ;
		param.Description = MonoSingleton<UIManager>.Instance.GetUIString(skill_info.Description);
		Load(param);
	}

	public void Load(ToolTipParam? param)
	{
		m_Param = param;
		// The window is opened only when it is closed. LoadToolTip runs either way, so an already
		// open tooltip gets its content replaced in place.
		if (MonoSingleton<UIManager>.Instance.ToolTipWindow.IsOpen() != true)
			MonoSingleton<UIManager>.Instance.ToolTipWindow.Open();

		MonoSingleton<UIManager>.Instance.ToolTipWindow.LoadToolTip(param);
	}
}
