using UnityEngine;

/// <summary>
/// One cell of the rewards a stage can drop: a character portrait, an item grade or the housing
/// item mark.
/// </summary>
public class StageInfoRewardGrid : GridBase
{
	public enum Type
	{
		Character,
		Item,
		HousingItem,
	}

	UISprite m_sprThumb = null;
	UILabel m_lblName = null;

	void Awake()
	{
		m_sprThumb = transform.Find("Thumb").GetComponent<UISprite>();
		m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
	}

	/// <summary>
	/// value is an actor id for Character and an item grade for Item; HousingItem ignores it.
	/// </summary>
	public void SetInfo(Type type, int value)
	{
		switch (type)
		{
			case Type.Character:
				{
					ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(value);
					if (actorInfo == null)
						return;

					m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
					m_sprThumb.spriteName = actorInfo.ThumbnailIcon;
					m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname);
				}
				break;
			case Type.Item:
				m_sprThumb.spriteName = MonoSingleton<UIManager>.Instance.GetItemGradeName((ItemManager.Grade)value);
				m_lblName.text = string.Empty;
				break;
			case Type.HousingItem:
				m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(WelviVik.ERewardType.ERT_HOUSING_ITEM));
				m_sprThumb.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(WelviVik.ERewardType.ERT_HOUSING_ITEM);
				m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Housing);
				break;
		}
	}
}
