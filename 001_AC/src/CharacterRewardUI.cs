/*
 * A reward panel that shows one character's experience gain as a base gauge, an added gauge and
 * labels. Init caches the child widgets and starts with the bonus gauge, bonus label and level-up
 * sprite hidden. The first SetInfo takes exp values already computed by the caller. The second
 * derives level, gauge fractions and percentage from the character's stored exp plus the gain
 * through StatManager. Both finish by loading the portrait into CharacterUI.
 */
using UnityEngine;


public class CharacterRewardUI : BaseWindow
{
	CharacterUI	m_CharacterUI;
	UILabel		m_lblExpRatio;
	UILabel		m_lblAddedExp;
	UILabel		m_lblBonusExp;
	
	UISprite	m_sprLevelup;
	UISprite	m_sprExp;
	UISprite	m_sprAddedExp;
	UISprite	m_sprBonusExp;

	protected override void Init ()
	{
		base.Init();
		
		m_CharacterUI = transform.FindChild("CharacterUI").GetComponent<CharacterUI>();
		m_lblExpRatio = transform.FindChild("LabelEXP100").GetComponent<UILabel>();
		m_lblAddedExp = transform.FindChild("LabelEXP").GetComponent<UILabel>();
		m_lblBonusExp = transform.FindChild("LabelEXPBonus").GetComponent<UILabel>();
		m_sprBonusExp = transform.FindChild("EXPGageBonus").GetComponent<UISprite>();
        m_sprBonusExp.gameObject.SetActive(false);
		m_lblBonusExp.gameObject.SetActive(false);
		
		m_sprAddedExp = transform.FindChild("EXPGagePlus").GetComponent<UISprite>();
		m_sprLevelup = transform.FindChild("Levelup").GetComponent<UISprite>();
		m_sprExp = transform.FindChild("EXPGage").GetComponent<UISprite>();
		
		m_sprLevelup.gameObject.SetActive(false);
		
	}

	/// <summary>
	/// 캐릭터가 살아있을 때 사용하는 함수
	/// </summary>
	/// <param name="currentExp">모든 계산이 끝난 exp</param>
	/// <param name="maxExp">레벨업 하는데 필요한 exp수</param>
	public void SetInfo(CharacterInfoWrapper characterObject, uint addedExp, uint lastExp, uint currentExp, uint maxExp, bool levelup)
	{
		if(!m_Init)
			Init();
		
		if(levelup)
		{
			m_sprLevelup.gameObject.SetActive(true);
			m_sprExp.fillAmount = 0;
		}
		else
		{
			m_sprExp.fillAmount = (float)lastExp / (float)maxExp;
		}
		
		m_sprAddedExp.fillAmount = (float)currentExp / (float)maxExp;
		
		m_lblAddedExp.text = addedExp.ToString();
		
		m_CharacterUI.SetCharacterInfo(characterObject, 0);
	}

	/// <summary>
	/// Sets the info.
	/// </summary>
	/// <param name="character">Character.</param>
	/// <param name="gainExp">Gain exp.</param>
	/// <param name="bonusExp">Bonus exp.</param>
	/// <param name="champ">If set to <c>true</c> champ.</param>
	public void SetInfo(CharacterInfoWrapper character, uint gainExp, uint bonusExp, bool champ){
		
		if(character == null)
			return;

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
		if(actorInfo == null)
			return;

		Constants.ExpType expType = (champ)?Constants.ExpType.Champ:Constants.ExpType.Minimon;
		
		// The new total exp decides the level. The exp table for that level supplies both the
		// gauge size and the position within the level. If that table is missing, the method
		// returns before even running Init.
		uint currentTotalExp = (uint)character.Exp+gainExp;
		uint currentLevel = MonoSingleton<StatManager>.Instance.ComputeLevel(currentTotalExp, expType);
		ExpInfo currentLevelExpTable = MonoSingleton<StatManager>.Instance.GetExpInfo(currentLevel);
		if(currentLevelExpTable == null)
		{
			return;
		}
		
		if(!m_Init)
			Init();
		
		bool maxLevel = MonoSingleton<ActorManager>.Instance.IsMaxLevel(currentLevel, actorInfo.MaxLevel);
		bool levelup = MonoSingleton<StatManager>.Instance.IsLevelUp((uint)character.Exp, gainExp, expType);
		uint maxExp = MonoSingleton<StatManager>.Instance.GetLevelUpExp(currentLevelExpTable, expType);
		
		uint currentExpAmount = MonoSingleton<StatManager>.Instance.ComputeExpInLevel(currentLevelExpTable, currentTotalExp, expType);
		float currentExpAmountPercent = (float)currentExpAmount / (float)maxExp;
		
		// On level-up the base gauge object is hidden, not emptied. Neither this branch nor the
		// max-level branch reactivates what it hides, so a reused panel keeps those widgets
		// hidden.
		if(levelup)
		{
			m_sprLevelup.gameObject.SetActive(true);
			m_sprExp.gameObject.SetActive(false);
		}
		else
		{
			// The base gauge places the old exp within the new level's table, under the added
			// gauge that shows the new total.
			uint currentGageExpAmount = MonoSingleton<StatManager>.Instance.ComputeExpInLevel(currentLevelExpTable, (uint)character.Exp, expType);
			m_sprExp.fillAmount = (float)currentGageExpAmount / (float)maxExp;
		}
		
		if(maxLevel)
		{
			m_lblExpRatio.gameObject.SetActive(false);
			m_sprAddedExp.gameObject.SetActive(false);
			m_lblAddedExp.gameObject.SetActive(false);
		}
		else
		{
			m_lblAddedExp.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageReward_GainPoint), gainExp);
			// The fraction is rounded as a percent: 45 of 120 exp gives 0.375, then 37.5, which
			// Mathf.RoundToInt turns into 38%.
			m_lblExpRatio.text = string.Format("{0}%", Mathf.RoundToInt(currentExpAmountPercent*100.0f));
			m_sprAddedExp.fillAmount = currentExpAmountPercent;
		}
		
		// Passes the computed level rather than 0, so the portrait shows the level after the gain.
		m_CharacterUI.SetCharacterInfo(character, currentLevel);
	}
}
