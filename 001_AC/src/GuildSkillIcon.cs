/*
 * Shows one guild skill slot with its icon, a "level/max" label and a lock overlay, and works in
 * one of two modes. The SetInfo overload that takes a GuildMainWindow is editable: the level comes
 * from the guild's skill info, or 0 when there is none, and the slot locks when the skill is
 * unavailable and below max. In manage mode, clicks raise the level one step when points allow and
 * report the change to that window. The overload that takes a type and level is view-only and
 * always unlocked, and clicks only show a tooltip. SkillLevelChanged lets a locked slot unlock
 * once its condition skill reaches the required level.
 */
using AC;
using static Constants;
using System;
using UnityEngine;

public class GuildSkillIcon : BaseWindow
{
	private UILabel m_lblLevel;

	private UISprite m_sprIcon;

	private GameObject m_goLock;

	private GuildMainWindow m_GuildMainWindow;

	private GuildSkillInfo m_GuildSkillInfo;

	/// <summary>
	/// Level-1 entry for this skill type. It supplies the icon in edit mode and the tooltip when no
	/// level is owned yet.
	/// </summary>
	private GuildSkillInfo m_InitialGuildSkillInfo;

	private uint m_SkillLevel;

	private uint m_MaxSkillLevel;

	/// <summary>
	/// Count stands for no skill type set.
	/// </summary>
	private Constants.GuildSkillType m_GuildSkillType = Constants.GuildSkillType.Count;

	/// <summary>
	/// Set only by Lock and cleared only by Unlock. SkillLevelChanged acts only while it is true.
	/// </summary>
	private bool m_Lock;

	private bool m_ViewMode;

	public uint SkillLevel
	{
		get
		{
			return this.m_SkillLevel;
		}
	}

	protected override void Init()
	{
		base.Init();
		this.m_lblLevel = base.transform.Find("LabelSkillLV").GetComponent<UILabel>();
		this.m_sprIcon = base.transform.Find("SkillIcon").GetComponent<UISprite>();
		this.m_goLock = base.transform.Find("Disable").gameObject;
		this.m_lblLevel.gameObject.SetActive(false);
	}

	public void SetInfo(GuildMainWindow guildMainWindow, GuildSkillInfo guildSkillInfo, Constants.GuildSkillType guildSkillType)
	{
		// Init may not have run yet when a parent calls SetInfo, so it is forced here before any
		// widget is used.
		if (!this.m_Init)
		{
			this.Init();
		}
		this.m_ViewMode = false;
		this.m_GuildMainWindow = guildMainWindow;
		this.m_GuildSkillInfo = guildSkillInfo;
		this.m_GuildSkillType = guildSkillType;
		this.m_MaxSkillLevel = MonoSingleton<GuildManager>.Instance.GetMaxGuildSkillLevel(guildSkillType);
		this.m_InitialGuildSkillInfo = MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(guildSkillType, 1u, false);
		// In edit mode the icon always comes from the level-1 entry, whatever the current level
		// is.
		this.SetIcon(this.m_InitialGuildSkillInfo);
		bool flag;
		if (this.m_GuildSkillInfo == null)
		{
			// With no current entry, availability is checked at level 0 with no condition skill
			// (Count, level 0).
			flag = MonoSingleton<GuildManager>.Instance.IsAvailableGuildSkill(guildSkillType, 0u, Constants.GuildSkillType.Count, 0u);
			this.SetLevel(0u);
			this.m_SkillLevel = 0u;
		}
		else
		{
			flag = MonoSingleton<GuildManager>.Instance.IsAvailableGuildSkill(guildSkillType, this.m_GuildSkillInfo.SkillLevel, this.m_GuildSkillInfo.ConditionSkill, this.m_GuildSkillInfo.ConditionLevel);
			this.SetLevel(this.m_GuildSkillInfo.SkillLevel);
			this.m_SkillLevel = this.m_GuildSkillInfo.SkillLevel;
		}
		// A skill already at max level stays unlocked even when reported unavailable. For example,
		// with max 5, level 5 and unavailable, the slot is unlocked.
		if (!flag && this.m_SkillLevel != MonoSingleton<GuildManager>.Instance.GetMaxGuildSkillLevel(guildSkillType))
		{
			this.Lock();
		}
		else
		{
			this.Unlock();
		}
	}

	public void SetInfo(Constants.GuildSkillType guildSkillType, uint level)
	{
		if (!this.m_Init)
		{
			this.Init();
		}
		// View mode makes the slot active itself before filling it.
		this.SetActive(true);
		this.m_ViewMode = true;
		this.m_GuildSkillType = guildSkillType;
		this.m_SkillLevel = level;
		this.m_MaxSkillLevel = MonoSingleton<GuildManager>.Instance.GetMaxGuildSkillLevel(guildSkillType);
		// If no entry exists for this level, SetIcon returns early and the icon keeps its earlier
		// sprite.
		this.m_GuildSkillInfo = MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(this.m_GuildSkillType, this.m_SkillLevel, false);
		this.SetIcon(this.m_GuildSkillInfo);
		this.SetLevel(this.m_SkillLevel);
		this.Unlock();
	}

	private void Lock()
	{
		this.m_Lock = true;
		this.m_goLock.SetActive(true);
	}

	private void Unlock()
	{
		this.m_Lock = false;
		this.m_goLock.SetActive(false);
	}

	private void SetIcon(GuildSkillInfo guildSkillInfo)
	{
		if (guildSkillInfo == null)
		{
			return;
		}
		SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(guildSkillInfo.SkillID, true);
		if (skillInfo == null)
		{
			return;
		}
		this.m_sprIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true, null);
		this.m_sprIcon.spriteName = skillInfo.Icon;
	}

	private void SetLevel(uint level)
	{
		if (!this.m_Init)
		{
			this.Init();
		}
		this.m_lblLevel.gameObject.SetActive(true);
		// Shows the current level over the max, for example "2/5".
		this.m_lblLevel.text = string.Format("{0}/{1}", level, this.m_MaxSkillLevel);
	}

	public void OnClickSkill()
	{
		if (this.m_ViewMode)
		{
			if (this.m_GuildSkillInfo == null)
			{
				return;
			}
			MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(this.m_GuildSkillInfo.SkillID, false, ToolTipManager.MODE.TEXT);
		}
		else
		{
			if (this.m_GuildMainWindow == null)
			{
				return;
			}
			// Availability is checked again on each click using the current entry. After earlier
			// clicks, that entry is the pending higher level.
			if (this.m_GuildMainWindow.IsManageGuildSkillMode())
			{
				bool flag;
				if (this.m_GuildSkillInfo == null)
				{
					flag = MonoSingleton<GuildManager>.Instance.IsAvailableGuildSkill(this.m_GuildSkillType, 0u, Constants.GuildSkillType.Count, 0u);
				}
				else
				{
					flag = MonoSingleton<GuildManager>.Instance.IsAvailableGuildSkill(this.m_GuildSkillType, this.m_GuildSkillInfo.SkillLevel, this.m_GuildSkillInfo.ConditionSkill, this.m_GuildSkillInfo.ConditionLevel);
				}
				if (flag)
				{
					// Entry for the next level. If none exists, the click does nothing.
					GuildSkillInfo guildSkillInfo = MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(this.m_GuildSkillType, this.m_SkillLevel + 1u, true);
					if (guildSkillInfo != null)
					{
						// The cost is checked against the window's points before apply. For
						// example, 3 points against a cost of 5 shows the popup and changes
						// nothing.
						if (this.m_GuildMainWindow.SkillPointBeforeApply < guildSkillInfo.SkillPointCost)
						{
							MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_NotEnoughSkillPoint, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
							return;
						}
						// The level is raised only locally here. The window is told the type, the
						// new level and the cost of that step.
						this.m_SkillLevel += 1u;
						this.SetLevel(this.m_SkillLevel);
						this.m_GuildSkillInfo = guildSkillInfo;
						this.m_GuildMainWindow.SkillLevelChanged(this.m_GuildSkillType, this.m_SkillLevel, this.m_GuildSkillInfo.SkillPointCost);
					}
				}
			}
			else if (this.m_GuildSkillInfo == null)
			{
				MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(this.m_InitialGuildSkillInfo.SkillID, false, ToolTipManager.MODE.TEXT);
			}
			else
			{
				MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(this.m_GuildSkillInfo.SkillID, false, ToolTipManager.MODE.TEXT);
			}
		}
	}

	public void SkillLevelChanged(Constants.GuildSkillType type, uint level)
	{
		if (!this.m_Lock)
		{
			return;
		}
		// The condition comes from the current entry, or from the level-1 entry when there is
		// none.
		GuildSkillInfo guildSkillInfo = this.m_GuildSkillInfo;
		if (guildSkillInfo == null)
		{
			guildSkillInfo = MonoSingleton<GuildManager>.Instance.GetGuildSkillInfo(this.m_GuildSkillType, 1u, false);
			if (guildSkillInfo == null)
			{
				return;
			}
		}
		// For example, if this skill needs condition skill X at level 3, X reaching 3 or more
		// unlocks it and X at 2 does not. Nothing here locks the slot again.
		if (guildSkillInfo.ConditionSkill == type && guildSkillInfo.ConditionLevel <= level)
		{
			this.Unlock();
		}
	}

	public void SetActive(bool active)
	{
		base.gameObject.SetActive(active);
	}
}
