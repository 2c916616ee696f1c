using UnityEngine;

/// <summary>
/// Thumbnail of a gained character or item, placed by the chat window next to the chat line that
/// names it. The chat window pools twenty of these and parks unused ones out of sight.
/// </summary>
public class AcquireInfoInChatWindow : MonoBehaviour
{
	UISprite m_sprThumb = null;

	void Awake()
	{
		m_sprThumb = transform.Find("Thumb").GetComponent<UISprite>();
	}

	/// <summary>
	/// An id with no table entry leaves the image parked.
	/// </summary>
	public void SetInfo(bool isCharacter, uint acquireID, Vector3 pos)
	{
		if (isCharacter)
		{
			ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(acquireID);
			if (actorInfo == null)
				return;

			m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
			m_sprThumb.spriteName = actorInfo.ThumbnailIcon;
		}
		else
		{
			ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(acquireID);
			if (itemInfo == null)
				return;

			m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(itemInfo.AtlasThumbnail);
			m_sprThumb.spriteName = itemInfo.ThumbnailIcon;
		}

		transform.position = pos;
		transform.localScale = Vector3.one;
	}
}
