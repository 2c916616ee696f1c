/*
 * Drives one floor cell in the tower stage list. Awake looks up the child widgets by path, and
 * SetInfo fills them from the stage's data, the player's tower progress and the friends recorded
 * on that floor. The click handlers pass this cell's stage ID to the infinity war window. SetInfo
 * must run after Awake because it writes through the cached references. The selected stage is held
 * by the window, so OnChangeSelectedStage re-reads it to update this cell's highlight.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using static Constants;

public class TowerStageGrid : GridBase
{
  UILabel m_lblFloor;
  UISprite m_spRewardIcon;
  /// <summary>
  /// Four fixed slots, filled in Awake from the FriendUI children; SetInfo never shows more than
  /// FriendCount friends, even when the floor has more.
  /// </summary>
  UISprite[] m_spFriends = new UISprite[FriendCount];
  GameObject m_goLock;
  GameObject m_goClear;
  GameObject m_goBattle;
  GameObject m_goSelect;
  GameObject m_goButtonBlock;
  int m_TowerStageID;
  List<UInt32> m_FriendList;

  const int FriendCount = 4;

  void Awake()
  {
    Transform cachedTransform = base.transform;

    // Find returns null for a missing child, so a renamed prefab child throws a
    // NullReferenceException here at startup rather than later.
    m_lblFloor = cachedTransform.Find("LabelFloor").GetComponent<UILabel>();
    m_spRewardIcon = cachedTransform.Find("SpriteThumb").GetComponent<UISprite>();
    m_spFriends[0] = cachedTransform.Find("FriendUI/SpriteThumbFriends1").GetComponent<UISprite>();
    m_spFriends[1] = cachedTransform.Find("FriendUI/SpriteThumbFriends2").GetComponent<UISprite>();
    m_spFriends[2] = cachedTransform.Find("FriendUI/SpriteThumbFriends3").GetComponent<UISprite>();
    m_spFriends[3] = cachedTransform.Find("FriendUI/SpriteThumbFriends4").GetComponent<UISprite>();
    m_goLock = cachedTransform.Find("Lock").gameObject;
    m_goClear = cachedTransform.Find("IconClear").gameObject;
    m_goBattle = cachedTransform.Find("IconBattle").gameObject;
    m_goSelect = cachedTransform.Find("Select").gameObject;
    m_goButtonBlock = cachedTransform.Find("ButtonFriendDetailInfo/Block").gameObject;
  }

  public void SetInfo(int stageID)
  {
    m_TowerStageID = stageID;

    InfinityWarStageInfo info = MonoSingleton<StageManager>.Instance.GetInfinityWarStageInfo(m_TowerStageID);
    // An unknown stage ID returns before anything is written, so every widget keeps whatever it
    // showed before.
    if (info == null)
    {
      return;
    }
    
    m_lblFloor.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_InfinityWar_Stage_Floor, Language.Count), info.ID.ToString());
    
    // With TowerInfo.Stage at 5, IDs 1 to 5 take this cleared branch, ID 6 takes the open branch
    // and IDs 7 and above are locked.
    if (MonoSingleton<StageManager>.Instance.TowerInfo.Stage >= m_TowerStageID)//클리어
    {
      m_goClear.SetActive(true);
      m_goLock.SetActive(false);
      m_goBattle.SetActive(false);
      // Cleared floors show the gold reward icon instead of the stage's own reward type.
      m_spRewardIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(WelviVik.ERewardType.ERT_GOLD, uint.MaxValue));
      m_spRewardIcon.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(WelviVik.ERewardType.ERT_GOLD, uint.MaxValue);
    }
    else if ((MonoSingleton<StageManager>.Instance.TowerInfo.Stage + 1) == m_TowerStageID)//오픈
    {
      m_goClear.SetActive(false);
      m_goLock.SetActive(false);
      m_goBattle.SetActive(true);
      m_spRewardIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(info.RewardType, uint.MaxValue));
      m_spRewardIcon.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(info.RewardType, uint.MaxValue);
    }
    else//잠김
    {
      m_goClear.SetActive(false);
      m_goLock.SetActive(true);
      m_goBattle.SetActive(false);
      m_spRewardIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(info.RewardType, uint.MaxValue));
      m_spRewardIcon.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(info.RewardType, uint.MaxValue);
    }

    // The same check as OnChangeSelectedStage, so a freshly filled cell starts with the right
    // highlight.
    m_goSelect.SetActive(MonoSingleton<UIManager>.Instance.StageWindow.InfinityWarWindow.SelectedStageID == m_TowerStageID ? true : false);

    m_FriendList = MonoSingleton<FriendManager>.Instance.GetFriendsByTowerFloor(m_TowerStageID);
    if (m_FriendList != null)
    {
      int listCount = m_FriendList.Count;
      // With an empty list the loop below also hides all four slots.
      m_goButtonBlock.SetActive((listCount > 0) ? false : true);  // 친구 없으면 롱 터치 막는다.

      // Slots past the list length are hidden; with six friends on the floor, only the first four
      // are shown.
      for (int i = 0; i < FriendCount; ++i)
      {
        if (i < listCount)
        {
          AC.S_FRIEND friend = MonoSingleton<FriendManager>.Instance.GetFriend(m_FriendList[i]);
          if (friend != null)
          {
            ActorInfo info2 = MonoSingleton<ActorManager>.Instance.GetActorInfo(friend.LeaderID);
            if (info2 != null)
            {
              m_spFriends[i].gameObject.SetActive(true);
              m_spFriends[i].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info2.AtlasThumbnail);
              m_spFriends[i].spriteName = info2.ThumbnailIcon;
            }
          }          
        }
        else
        {
          m_spFriends[i].gameObject.SetActive(false);
        }
      }
    }
    else
    {
      // A null list hides every slot but leaves the long-touch block as it was.
      for (int i = 0; i < FriendCount; ++i)
      {
        m_spFriends[i].gameObject.SetActive(false);

      }
    }
  }

  void OnClick()
  {
    // Only the window's value changes here; this cell's highlight changes only when
    // OnChangeSelectedStage or SetInfo runs.
    MonoSingleton<UIManager>.Instance.StageWindow.InfinityWarWindow.SelectedStageID = m_TowerStageID;
  }

  public void OnClickFriendDetail()
  {
    // The popup is given this floor's ID, not the friend list cached by SetInfo.
    MonoSingleton<UIManager>.Instance.StageWindow.InfinityWarWindow.OpenFriendListPopup(m_TowerStageID);
  }

  public void OnChangeSelectedStage()
  {
    m_goSelect.SetActive(MonoSingleton<UIManager>.Instance.StageWindow.InfinityWarWindow.SelectedStageID == m_TowerStageID ? true : false);
  }
}
