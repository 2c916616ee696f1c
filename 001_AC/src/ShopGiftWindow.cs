/*
 * Lists the player's friends from FriendManager in a scroll view for choosing a gift recipient,
 * and clears ShopManager.SelectedFriend on close. With no friends the scroll view is not
 * initialized and keeps whatever cells it had.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class ShopGiftWindow : BaseWindow 
{
    private CustomScrollView m_FriendScrollView;

    protected override void Init()
    {
        base.Init();

        m_FriendScrollView = transform.Find("Scroll View").GetComponent<CustomScrollView>();
    }

    public override void Open()
    {
        base.Open();

        SetFriends();
    }

    public override void Close()
    {
        base.Close();

        // Clears the chosen friend so the next visit starts with no recipient selected.
        MonoSingleton<ShopManager>.Instance.SelectedFriend = null;
    }

    /// <summary>
    /// 친구 목록 설정
    /// </summary>
    public void SetFriends()
    {
        int count = MonoSingleton<FriendManager>.Instance.Friends.Count;

        if (count > 0)
        {
            List<S_FRIEND> friends = MonoSingleton<FriendManager>.Instance.Friends;
            m_FriendScrollView.Init(friends.Count, ChangeFriendList);
            m_FriendScrollView.ResetPosition();
        }
    }

    /// <summary>
    /// 친구 스크롤뷰 셀 초기화
    /// </summary>
    /// <param name="item"> UIListItem </param>
    /// <param name="index"> 인덱스 </param>
    private void ChangeFriendList(UIListItem item, int index)
    {
        // Skips cells beyond the current friend count, e.g. if the list shrank after the view was
        // built.
        if (index >= MonoSingleton<FriendManager>.Instance.Friends.Count)
            return;

        FriendGiftUI gift = item.Target.GetComponent<FriendGiftUI>();
        gift.SetInfo(MonoSingleton<FriendManager>.Instance.Friends[index]);
    }

    public void OnClickBack()
    {
        Close();
    }
}
