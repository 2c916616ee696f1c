/*
 * Shows one monster entry. Awake caches the attribute, grade and thumbnail sprites by child name,
 * and SetInfo fills them from an ActorInfo; a null actor changes nothing.
 */
using UnityEngine;

public class InfinityWarMonsterGrid : GridBase
{
	UISprite m_spAttribute = null;
	UISprite m_spGrade = null;
	UISprite m_spThumb = null;

	void Awake()
	{
		m_spAttribute = this.transform.Find( "Attribute" ).GetComponent<UISprite>();
		m_spGrade = this.transform.Find( "Grade" ).GetComponent<UISprite>();
		m_spThumb = this.transform.Find( "Thumb" ).GetComponent<UISprite>();
	}

	public void SetInfo( ActorInfo actorInfo )
	{
		if( actorInfo == null ){ return; }


		m_spThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
		m_spThumb.spriteName = actorInfo.ThumbnailIcon;
	
		string spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
		// An empty grade name hides the grade sprite instead of leaving it blank; MakePixelPerfect
		// resizes the sprite to the chosen image.
		if( string.IsNullOrEmpty(spriteName))
		{
			m_spGrade.gameObject.SetActive(false);
		}else
		{
			m_spGrade.gameObject.SetActive(true);
			m_spGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
			m_spGrade.MakePixelPerfect();
		}

		spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
		
		// The attribute sprite keeps its current atlas; only the sprite name changes.
		m_spAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
	}
};
