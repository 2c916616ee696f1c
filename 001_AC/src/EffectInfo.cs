/*
 * BitMaskAttribute is a data-less marker that tags a field. EffectInfo carries hidden runtime
 * skill data (skill, owner type and serial, time, object name) plus multipliers and a flag mask
 * tuned in the inspector.
 */
using UnityEngine;

// 인스펙터에 숫자로 표현되던 비트마스크를 마스크로 보여지게 Attribute
public class BitMaskAttribute : PropertyAttribute
{
    public BitMaskAttribute ()   
    {}
}

public class EffectInfo : MonoBehaviour 
{	
	[HideInInspector]
	public int SkillID = 0;
	[HideInInspector]
	public Constants.ActorMainType ActorType;
	[HideInInspector]
	public ulong ActorSerial = 0;
	[HideInInspector]
	public float Time = 0;
	[HideInInspector]
	public SkillInfo SkillInfo = null;
	[HideInInspector]
	public string ObjectName = null;

	public float KnockbackDistanceRatio = 1.0f;
	public float DamageRatio = 1.0f;
	public float DurationRatio = 1.0f;

	/// <summary>
	/// Defaults to the five listed factor flags all set.
	/// </summary>
	[BitMaskAttribute]
	public Constants.SkillFactorIndexType SkillFactorIndex = Constants.SkillFactorIndexType.SkillFactor1 |
															Constants.SkillFactorIndexType.SkillFactor2 |
															Constants.SkillFactorIndexType.SkillFactor3 |
															Constants.SkillFactorIndexType.SkillFactor4 |
															Constants.SkillFactorIndexType.SkillFactor5;
}
