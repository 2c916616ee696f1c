/*
 * Lists the friends tied to one tower floor in a scroll view. Open sets the title from the floor's
 * stage info, fetches the friend guid list, and sizes the scroll view with ChangeFriendGrid as the
 * per-item callback, which hands each guid to a FriendThumbnailGrid.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class FriendListPopup : BaseWindow
{
	CustomScrollView	m_svFriendList;
	UILabel				m_lblTitle;
	
	List<uint> m_FriendList;

	protected override void Init()
	{
		base.Init();
		Transform trans = this.transform;

		m_lblTitle = trans.Find("Root/LabelFloor").GetComponent<UILabel>();
		
		m_svFriendList = trans.Find("Root/ScrollView").GetComponent<CustomScrollView>();
	}

	public void Open(int floor)
	{
		base.Open();
		
		InfinityWarStageInfo pInfinityWarStageInfo = MonoSingleton<StageManager>.Instance.GetInfinityWarStageInfo(floor, true);
		if(pInfinityWarStageInfo == null )
			return;

		// The title fills the floor format with the stage number and the theme's UI string.
		m_lblTitle.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_TowerFloor_Index), pInfinityWarStageInfo.StageNumber, MonoSingleton<UIManager>.Instance.GetUIString(pInfinityWarStageInfo.ThemeStringID));
		
		m_FriendList = MonoSingleton<FriendManager>.Instance.GetFriendsByTowerFloor(floor);
		if( m_FriendList == null )
			return;
		
		m_svFriendList.Init(m_FriendList.Count, ChangeFriendGrid);

		m_svFriendList.ResetPosition();
	}

	void ChangeFriendGrid(UIListItem item, int index)
	{
		// Guards against indexes past the list, so an item beyond the friend count is left
		// untouched.
		if( index >= m_FriendList.Count )
			return;

		FriendThumbnailGrid pThumbnailGrid = item.Target.GetComponent<FriendThumbnailGrid>();
		pThumbnailGrid.SetInfo(m_FriendList[index]);
	}

	public void OnClickClose()
	{
		Close();
	}
}
