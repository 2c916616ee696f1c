/*
 * Serializable value struct that groups one tooltip's text fields, display mode and date.
 */
using System;
using UnityEngine;
using WelviVik;

[System.Serializable]
public struct ToolTipParam
{
	public string Name;
	public string SkillName;
	public string Description;
	public string Thumbnail;
	public string CoolTime;
	public string Altlas;
	public ToolTipManager.MODE Mode;
	public DateTime Date;
}
