/// <summary>
/// Holds one active buff: its skill factor set, icon ID, type, total duration, and remaining time,
/// which starts equal to the duration. SetInfo and SetInGameBuffIcon bind an optional slot and push
/// this record to it. Update first writes remaining over total to the slot fill and then subtracts
/// the game delta time, so a 10-second buff shows 1.0 on its first tick. IsSame matches on the
/// set's Index, the icon ID and the type. The pool factory ignores its index.
/// </summary>
public class InGameBuffIconInfo
{
	SkillFactorSet m_SkillFactorSet;
	int m_BuffIconID;
	float m_Cooltime;
	float m_RemainTime;
	Constants.BuffType m_BuffType;

	InGameBuffIcon m_InGameBuffIcon;

	public SkillFactorSet SkillFactorSet
	{
		get{ return m_SkillFactorSet; }
	}

	public int BuffIconID
	{
		get { return m_BuffIconID; }
	}

	public float CoolTime
	{
		get { return m_Cooltime; }
	}

	public float RemainTime
	{
		get { return m_RemainTime; }
	}

	public Constants.BuffType BuffType
	{
		get { return m_BuffType; }
	}

	public void SetInfo( SkillFactorSet skillFactorSet, int buffIconID, float time, Constants.BuffType buffType, InGameBuffIcon inGameBuffIcon )
	{
		m_SkillFactorSet = skillFactorSet;
		m_BuffIconID = buffIconID;
		m_Cooltime = time;
		m_RemainTime = m_Cooltime;
		m_BuffType = buffType;
		m_InGameBuffIcon = inGameBuffIcon;

		if( m_InGameBuffIcon != null )
		{
			m_InGameBuffIcon.SetInfo( this );
		}
	}


	public void SetInGameBuffIcon( InGameBuffIcon inGameBuffIcon )
	{
		m_InGameBuffIcon = inGameBuffIcon;

		if( m_InGameBuffIcon != null )
		{
			m_InGameBuffIcon.SetInfo( this );
		}
	}


	public void Update()
	{
		if( m_InGameBuffIcon != null )
		{
			m_InGameBuffIcon.SetCooltime( m_RemainTime / m_Cooltime );
		}
		m_RemainTime -= MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
	}


	public bool IsSame( SkillFactorSet skillFactorSet, int buffIconID, Constants.BuffType buffType )
	{
		return skillFactorSet.Index == m_SkillFactorSet.Index && m_BuffIconID == buffIconID && buffType == m_BuffType;
	}


	public static InGameBuffIconInfo CreateInGameBuffIconInfo( int index )
	{
		return new InGameBuffIconInfo();
	}

}
