/*
 * Shows one friend's row in a gift list and starts the gift confirmation. SetInfo caches the child
 * widgets once through OnLoadUI, then fills the name, the time since last login, the portrait and
 * the grade sprite from the friend's leader actor. OnClickPresent puts the stored friend into
 * ShopManager.SelectedFriend, needs a selected shop entry with a known item, and opens a yes/no
 * popup naming the friend and the item.
 */
using UnityEngine;
using WelviVik;

class FriendGiftUI : GridBase
{
    private UILabel m_lblName;
    private UILabel m_lblLastTime;

    private UISprite m_sprPort;
    private UISprite m_sprGrade;

    /// <summary>
    /// Set only when SetInfo gets a non-null friend; while it is null, OnClickPresent writes null
    /// into ShopManager.SelectedFriend and stops.
    /// </summary>
    private AC.S_FRIEND m_friendObj;

    private bool bLoad;

    private string LogTag = "FrinedGfitUI : {0}";

    /// <summary>
    /// Awake and SetInfo both call OnLoadUI only while bLoad is false, so the child lookups run
    /// once, whichever comes first.
    /// </summary>
    public void Awake()
    {
        if (!bLoad)
        {
            OnLoadUI();
        }
    }

    public void OnLoadUI()
    {
        m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
        m_lblLastTime = transform.Find("LabelLastLoginTime").GetComponent<UILabel>();
        m_sprPort = transform.Find("SpritePortrait").GetComponent<UISprite>();
        m_sprGrade = transform.Find("SpriteGrade").GetComponent<UISprite>();

        bLoad = true;
    }

    public void SetInfo(AC.S_FRIEND friendObj)
    {
        if (!bLoad)
        {
            OnLoadUI();
        }

        if (friendObj == null)
            return;

        m_friendObj = friendObj;

        // A zero leader ID becomes 10001 before the actor lookup, and the change is written into
        // the caller's friend object.
        if (0 == friendObj.LeaderID)
            friendObj.LeaderID = 10001;

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(friendObj.LeaderID);
        if (actorInfo == null)
            return;

        System.DateTime serverTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();

        // Elapsed ticks are server time minus last login; a login 1 day 3 h 20 min ago gives Days
        // 1, Hours 3, Minutes 20, Hours being the 0–23 part rather than a total.
        long finalDate = serverTime.Ticks - MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(friendObj.LastLoginTime).Ticks;
        System.TimeSpan ts = new System.TimeSpan(finalDate);

        m_lblName.text = friendObj.Nick;
        m_lblLastTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LastLoginTime, Constants.Language.Count), ts.Days, ts.Hours, ts.Minutes);

        m_sprPort.spriteName = actorInfo.ThumbnailIcon;

        string gradeSpriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
        if (string.IsNullOrEmpty(gradeSpriteName))
        {
            m_sprGrade.gameObject.SetActive(false);
        }
        else
        {
            m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
            // The 0.6 scale is applied last, after the sprite is resized to its native size.
            m_sprGrade.MakePixelPerfect();
            m_sprGrade.gameObject.SetActive(true);
            m_sprGrade.transform.localScale = new Vector3(0.6f, 0.6f);
        }
    }


    public void OnClickPresent()
    {
        // The friend is stored before the checks, so it stays the shop's selection even when a
        // later check returns.
        MonoSingleton<ShopManager>.Instance.SelectedFriend = m_friendObj;

        if (MonoSingleton<ShopManager>.Instance.SelectedFriend == null)
            return;

        if (MonoSingleton<ShopManager>.Instance.SelectedInfo == null)
            return;

        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<ShopManager>.Instance.SelectedInfo.ItemID);
        if (itemInfo == null)
            return;

        string strFriendNick = string.Format("[ff4c1a]{0}[-]", MonoSingleton<ShopManager>.Instance.SelectedFriend.Nick);
        string strItemName = string.Format("[e6991a]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name, Constants.Language.Count));

        // The popup gets this gameObject and the method name "SendGift" as a string, so renaming
        // SendGift means changing this string too.
        MonoSingleton<UIManager>.Instance.PopupWindow.Open
        (
            string.Format(KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_ProcessPresent, Constants.Language.Count), strFriendNick, strItemName ),
            PopupWindow.PopupType.YesNo,
            gameObject,
            "SendGift",
            null,
            null,
            "Popup_Prepare",
            string.Empty
        );
    }

    void SendGift()
    {
        ShopInfo shopInfo = MonoSingleton<ShopManager>.Instance.SelectedInfo;
        if (shopInfo == null)
            return;

    }
}
