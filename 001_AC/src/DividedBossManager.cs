/*
 * Splits one boss's HP into consecutive phases for a multi-segment HP bar. Init reads the max and
 * current HP from the world boss stage data or from the spawned boss. SettingInfo turns each
 * phase's Rate into an HP threshold and a remaining amount, and finds the phase the current HP
 * falls in. DividedBossHpSetting then scales the boss and the bar to the phase held in SpawnRoot's
 * current target index.
 */
using UnityEngine;

//다중 HP바에 필요한 보스 설정정보
[System.Serializable]
public class DividedBossInfo
{
	public int		ID;				//Monster ID
	public float	Rate;			//HP 비율
	public int		ClearValue;		//클리어될 체력값
	public int		HP;				//보스 현재 체력
}

public class DividedBossManager : MonoBehaviour 
{
	//------------------------------------
	void Awake()
	{
		instance = this;
	}

	public DividedBossInfo[] DividedBossInfo = null;
	public static DividedBossManager instance = null;

	public int MaxHP
	{
		get {return m_MaxHP; }
	}
	int 			m_MaxHP;
	int				m_CurHP;
	int 			m_StartPhase;
	public int StartPhase
	{
		get { return m_StartPhase;}
	}

	//------------------------------------
	public void Init()
	{
		// Nothing is set up without a first phase entry.
		if ( DividedBossInfo == null || DividedBossInfo.Length == 0 || DividedBossInfo[0] == null )
			return;

		InGameSceneManager inGameManager = MonoSingleton<GameManager>.Instance.InGameSceneManager();
		if ( inGameManager != null && inGameManager.BaseStageInfo.StageType == Constants.StageType.WorldBoss )
		{
			SettingInfo(MonoSingleton<StageManager>.Instance.WorldBossMaxHP, (int)MonoSingleton<StageManager>.Instance.WorldBossInfo.BossHP);
		}
		else
		{
			Monster boss = SpawnRoot.instance.GetTarget<Monster>();
			SettingInfo((int)boss.BattleInfo.MaxHP, (int)boss.BattleInfo.HP);
			boss.SetHP(DividedBossInfo[0].HP);	
		}
		
		
		// This is int.MaxValue when the HP ratio is at or below every Rate.
		SpawnRoot.instance.CurrentTargetIndex = m_StartPhase;	
	}
	//------------------------------------
	void OnDestroy()
	{
		instance = null;
	}
	//------------------------------------
	void OnChangeHP(Actor actor, int HP)
	{
	}
	//------------------------------------
	void InfoSettingToBoss()
	{	    
	}
	//------------------------------------
	public int GetDividedBossHP(int phase)
	{
		return DividedBossInfo[phase].HP;
	}
	//------------------------------------
	public int GetCurrentDividedBossHP(int phase)
	{
		// The phase argument is not read, so the result is the start phase's HP.
		return GetDividedBossHP(m_StartPhase);		
	}
	//------------------------------------
	void SettingInfo(int MaxHP, int CurHP)
	{
		// Current HP above max is clamped to max.
		if ( MaxHP < CurHP )
			CurHP = MaxHP;

		m_MaxHP = MaxHP;
		m_CurHP = CurHP;
			
		float hpRate = (float)m_CurHP/(float)m_MaxHP;
		
		m_StartPhase = int.MaxValue;
		for(int i=0; i<DividedBossInfo.Length; i++)
		{
			if ( DividedBossInfo[i] == null )
				continue;

			// ClearValue is the HP at which this phase ends. Example: MaxHP 1000, CurHP 700 and
			// rates [0.8, 0.5, 0] give thresholds 800, 500 and 0. The HP ratio is 0.7, so phase 0
			// gets HP 0, phase 1 becomes the start with 700-500=200, and phase 2 gets 500-0=500.
			DividedBossInfo[i].ClearValue = (int)((float)m_MaxHP*DividedBossInfo[i].Rate);
			// Rates must run from high to low. The start phase is the first one whose Rate is
			// below the HP ratio.
			if(m_StartPhase == int.MaxValue && hpRate > DividedBossInfo[i].Rate)
			{
				m_StartPhase = i;
			}

			if(m_StartPhase == int.MaxValue)
			{
				DividedBossInfo[i].HP = 0;
			}
			else if(m_StartPhase == i)
			{
				DividedBossInfo[i].HP = m_CurHP - DividedBossInfo[i].ClearValue;
			}
			else
			{
				// Later phases hold the full span between the previous threshold and their own.
				DividedBossInfo[i].HP = DividedBossInfo[i-1].ClearValue - DividedBossInfo[i].ClearValue;
			}
		}
	}
	//------------------------------------
	public void DividedBossHpSetting( Monster boss )
	{
		if ( boss == null )
			return;

		// With the example from SettingInfo at phase 1, the bar offset is 500/1000=0.5 and the
		// rate is 0.8-0.5=0.3. The boss gets max HP 300 and HP 200.
		int phase = SpawnRoot.instance.CurrentTargetIndex;
		//보스HP바 Offset
		float start = (float)DividedBossInfo[phase].ClearValue/(float)MaxHP;
		MonoSingleton<UIManager>.Instance.BossWindow.SetHpRatioOffset(start);
		
		//보스HP바 Rate
		float rate = 1f;
		if(phase == 0)
		{
			rate = 1f - DividedBossInfo[phase].Rate;
		}
		else
		{
			rate = DividedBossInfo[phase-1].Rate - DividedBossInfo[phase].Rate;
		}
		MonoSingleton<UIManager>.Instance.BossWindow.SetHpRatioRate(rate);
		
		//BossInfo settting
		boss.SetMaxHP((int)(MaxHP * rate));
		boss.SetHP(DividedBossInfo[phase].HP);
	}
}
