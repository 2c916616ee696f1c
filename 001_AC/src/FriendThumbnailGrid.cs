/*
 * Shows one friend's nickname and leader thumbnail. On click it requests that user's details and
 * opens their house view with the stage window hidden, then shows the stage window again when the
 * house closes.
 */
using UnityEngine;
using AC;

public class FriendThumbnailGrid : GridBase 
{
	UISprite m_spFriendThumbnail;
	UILabel  m_lblFriendNickName;
	
	uint m_FriendGuid;
	void Awake()
	{
		m_spFriendThumbnail		= transform.Find("SpriteThumb").GetComponent<UISprite>();
		m_lblFriendNickName		= transform.Find("LabelName").GetComponent<UILabel>();
	}

	public void SetInfo(uint friendGuid)
	{
		// Stored before the lookup, so a later click still uses this guid even when the friend is
		// not found now.
		m_FriendGuid = friendGuid;

		S_FRIEND pFriend = MonoSingleton<FriendManager>.Instance.GetFriend(m_FriendGuid);
		if( pFriend == null )
			return;
		
		m_lblFriendNickName.text = pFriend.Nick;
		
		// When the leader's info is missing, the sprite keeps whatever it showed before.
		ActorInfo pLeaderCharInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(pFriend.LeaderID);
		if(pLeaderCharInfo == null)
			return;
		
		m_spFriendThumbnail.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(pLeaderCharInfo.AtlasThumbnail, true);
		m_spFriendThumbnail.spriteName = pLeaderCharInfo.ThumbnailIcon;
	}

	public void OnClick()
	{
		S_FRIEND pFriend = MonoSingleton<FriendManager>.Instance.GetFriend(m_FriendGuid);
		if( pFriend == null )
			return;

		MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo(pFriend.Nick, pFriend.Guid);
		MonoSingleton<UIManager>.Instance.CallbackUserInfo += CallbackUserInfo;
	}
	
	/// <summary>
	/// Unsubscribes first so the handler runs only once per click.
	/// </summary>
	public void CallbackUserInfo()
	{
		MonoSingleton<UIManager>.Instance.CallbackUserInfo -= CallbackUserInfo;

		MonoSingleton<UIManager>.Instance.StageWindow.Hide();

		MonoSingleton<UIManager>.Instance.UserHouseWindow.Open(CallbackCloseUserHouse);
	}

	public void CallbackCloseUserHouse()
	{
		MonoSingleton<UIManager>.Instance.StageWindow.Show();
	}
}
