/*
 * Grid cell that shows an actor's thumbnail with grade, attribute and boss markers, used for each
 * monster row in the stage detail window. SetCharInfo always hides the item grade sprites, so the
 * cell only shows characters.
 */
using System;
using UnityEngine;

public class StageInfoGrid : GridBase
{
	private UISprite m_sprThumb;

	private UISprite m_sprCharGrade;

	private UISprite m_sprCharAttribute;

	private UISprite m_sprCharBoss;

	private UISprite m_sprItemGrade;

	private UISprite m_sprItemMaxGrade;

	private GameObject m_objItem;

	private GameObject m_objChar;

	private string LogTag = "StageInfoGrid : {0}";

	private void Awake()
	{
		// Each child path must exist in the cell prefab, because every lookup result goes straight
		// to GetComponent.
		this.m_sprThumb = base.transform.Find("Thumb").GetComponent<UISprite>();
		this.m_sprCharGrade = base.transform.Find("InfoMonster/Grade").GetComponent<UISprite>();
		this.m_sprCharAttribute = base.transform.Find("InfoMonster/Attribute").GetComponent<UISprite>();
		this.m_sprCharBoss = base.transform.Find("InfoMonster/Boss").GetComponent<UISprite>();
		this.m_sprItemGrade = base.transform.Find("InfoItem/Grade").GetComponent<UISprite>();
		this.m_sprItemMaxGrade = base.transform.Find("InfoItem/GradeMax").GetComponent<UISprite>();
	}

	public void SetCharInfo(int id, bool bMonster, bool boss = false)
	{
		// An unknown id returns early, leaving the cell showing whatever it showed before.
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(id);
		if (actorInfo == null)
		{
			return;
		}
		this.m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail, true, null);
		this.m_sprThumb.spriteName = actorInfo.ThumbnailIcon;
		// Monsters get no grade sprite; for other actors, MakePixelPerfect resizes the grade
		// sprite to its native size after the sprite name changes.
		if (!bMonster)
		{
			this.m_sprCharGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
			this.m_sprCharGrade.MakePixelPerfect();
			this.m_sprCharGrade.gameObject.SetActive(true);
		}
		else
		{
			this.m_sprCharGrade.gameObject.SetActive(false);
		}
		this.m_sprCharAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
		this.m_sprCharBoss.gameObject.SetActive(boss);
		this.m_sprItemGrade.gameObject.SetActive(false);
		this.m_sprItemMaxGrade.gameObject.SetActive(false);
	}
}
