/*
 * Displays one arena character slot with a portrait, a grade badge and a level label. Init caches
 * these child widgets from fixed paths, and SetInfo fills or hides them from an ActorInfo.
 */
using UnityEngine;

public class ArenaCharacterUI : BaseWindow {
	UISprite m_sprPortrait;
	UISprite m_sprGrade;
	UILabel m_lblLevel;

	protected override void Init()
	{
		base.Init();
		
		m_sprPortrait = transform.Find("Thumb").GetComponent<UISprite>();
		m_sprGrade = transform.Find("Grade").GetComponent<UISprite>();
		m_lblLevel = transform.Find("LabelLevel").GetComponent<UILabel>();
	}
	
	public void SetInfo(ActorInfo actorInfo, uint level)
	{
		// When m_Init is false, Init runs here first so the cached widgets exist before SetInfo
		// touches them.
		if(!m_Init)
			Init();

		// A null actor hides all three widgets and leaves an empty slot instead of the previous
		// actor's data.
		if (actorInfo == null) 
		{
			m_sprPortrait.gameObject.SetActive(false);
			m_sprGrade.gameObject.SetActive(false);
			m_lblLevel.gameObject.SetActive(false);	
		} 
		else
		{
			m_sprPortrait.gameObject.SetActive(true);
			m_sprGrade.gameObject.SetActive(true);
			m_lblLevel.gameObject.SetActive(true);	

			m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
			m_sprPortrait.spriteName = actorInfo.ThumbnailIcon;

			m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);

			// The localized level format string receives level as its argument, e.g. 12 fills its
			// placeholder with 12.
			m_lblLevel.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Level_Lv, Constants.Language.Count), level);
		}
	}	
}
