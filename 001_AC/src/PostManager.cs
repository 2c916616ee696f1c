/*
 * Keeps the client copy of the player's mailbox and claims its rewards. ResponseMailList snapshots
 * the previous mail into RemainHaveList and clears everything. AddPost then files each mail by
 * AttachId into a gift, friendship, stamina or currency list plus a serial-keyed map, and its
 * serial is marked new. IsNew excludes snapshotted serials, and SetNewProcess pushes tab counts
 * and badges to the PostWindow. ReponseMailRecv grants one claimed reward, logs gold and gem
 * analytics, then updates or removes the mail; for bulk claims, RequestAcceptAllMail requests one
 * mail, later replies re-invoke it after 0.1 seconds, and FinishReserveReceiveMail ends the chain.
 */
using AC;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Other code reaches it through MonoSingleton&lt;PostManager&gt;.Instance, and it calls UIManager,
/// NetworkManager and the reward managers through their own Instance properties.
/// </summary>
public class PostManager : MonoSingleton<PostManager>
{
    public const int MAX_POST_COUNT = 100;

	/// <summary>
	/// Maps serial to mail for everything filed since the last clear. Only RemoveAllPost reads it,
	/// to build the RemainHaveList snapshot. RemovePost leaves entries in place, so a claimed mail
	/// stays here until the next ClearPostList.
	/// </summary>
	private Dictionary<ulong, AC.P_MAIL_LIST_ACK.Types.S_MAIL> m_mapUserMail;
    /// <summary>
    /// Tab lists, filled by AddPost according to AttachId. They stay null until Init runs, so every
    /// list method depends on Init having been called first.
    /// </summary>
    private List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> m_listUserGift;
    private List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> m_listUserFriendShip;
    private List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> m_listUserStamina;
    private List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> m_listUserCurrency;

	/// <summary>
	/// Last counts pushed by SetNewProcess. They are compared against the new count so that a tab's
	/// confirm flag is reset only when its count actually changes.
	/// </summary>
	private int m_GiftCount;
    private int m_FriendShipCount;
    private int m_StaminaCount;
    private int m_CurrencyCount;

    /// <summary>
    /// Static, so they outlive any one PostManager instance. The count setters set them to false
    /// when a tab's count changes, and OnDestroy resets all four.
    /// </summary>
    public static bool ConfirmGiftTab;
    public static bool ConfirmFriendShipTab;
    public static bool ConfirmStaminaTab;
    public static bool ConfirmCurrencyTab;

    /// <summary>
    /// Mails held before the latest list response, copied in RemoveAllPost. IsNew uses this list to
    /// rule out mails the player already had.
    /// </summary>
    private List<AC.P_MAIL_LIST_ACK.Types.S_MAIL>   m_listHavObject = new List<AC.P_MAIL_LIST_ACK.Types.S_MAIL>();
    /// <summary>
    /// Serials of every mail from each list response, appended by AddNew. Nothing removes single
    /// entries and only ClearNew empties it, so serials from earlier responses remain.
    /// </summary>
    private List<UInt64>                            m_listNewObject = new List<UInt64>();

    // Sorted List New Object ID
    public List<UInt64> SortedListNewObjectID { get { return m_listNewObject; } }
    // Get Remain Have List
    public List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> RemainHaveList { get { return m_listHavObject; } set { m_listHavObject = value; } }

    /// <summary>
    /// 신규 상자에 ID추가 하기.
    /// </summary>
    /// <param name="serial"></param>
    public void AddNew( UInt64 serial )
    {
        // Duplicates are not checked, so a serial seen in several responses is added again; IsNew
        // copes because Find returns the first match. When a name tag window exists it is
        // refreshed on every call, so a list of n mails refreshes it n times.
        m_listNewObject.Add( serial );

        if ( null != MonoSingleton<UIManager>.Instance.NameTagWindow )
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
    }

    /// <summary>
    /// 신규 상자 리셋.
    /// </summary>
    public void ClearNew()
    {
        // RemainHaveList is left untouched, so afterwards IsNew returns false for every serial
        // until AddNew runs again.
        m_listNewObject.Clear();

        if ( null != MonoSingleton<UIManager>.Instance.NameTagWindow )
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
    }

    /// <summary>
    /// 입력한 거 신규 상자인가
    /// </summary>
    /// <param name="serial"></param>
    /// <returns></returns>
    public bool IsNew( UInt64 serial )
    {
        // Find returns 0, the default of UInt64, when the serial is absent, so an unknown serial
        // and serial 0 both end up false.
        UInt64 result = m_listNewObject.Find( ( UInt64 elem ) => elem == serial );

        // A serial also present in the pre-response snapshot counts as already held. Example: the
        // new list holds 5 and 7 and the snapshot holds 7. IsNew(7) finds 7, matches the snapshot
        // and returns false, while IsNew(5) returns true.
        for ( int i = 0; i < this.RemainHaveList.Count; ++i )
            if ( result == this.RemainHaveList[ i ].Serial )
                return false;

        return result != 0;
    }

    /// <summary>
    /// The setter does nothing for an equal value. A change, for example from 3 to 4 gifts, also
    /// sets ConfirmGiftTab to false, so the tab counts as unconfirmed again. The other three count
    /// properties follow the same rule for their own flag.
    /// </summary>
    private int GiftCount
    {
        get { return m_GiftCount; }
        set
        {
            if (m_GiftCount == value)
                return;

            m_GiftCount = value;
            PostManager.ConfirmGiftTab = false;
        }
    }

    private int FriendShipCount
    {
        get { return m_FriendShipCount; }
        set
        {
            if (m_FriendShipCount == value)
                return;

            m_FriendShipCount = value;
            PostManager.ConfirmFriendShipTab = false;
        }
    }

    private int StaminaCount
    {
        get { return m_StaminaCount; }
        set
        {
            if (m_StaminaCount == value)
                return;

            m_StaminaCount = value;
            PostManager.ConfirmStaminaTab = false;
        }
    }

    private int CurrencyCount
    {
        get { return m_CurrencyCount; }
        set
        {
            if (m_CurrencyCount == value)
                return;

            m_CurrencyCount = value;
            PostManager.ConfirmCurrencyTab = false;
        }
    }

    /// <summary>
    /// These return the live lists, not copies, so callers see later AddPost, RemovePost and Sort
    /// changes and can also modify them. The lists are only in sorted order after SortAll or one of
    /// the single Sort methods has run.
    /// </summary>
    public List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> SortedGiftList { get { return m_listUserGift; } }

	public List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> SortedFriendShipList { get { return m_listUserFriendShip; } }
	public List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> SortedStaminaList { get { return m_listUserStamina; } }
	public List<AC.P_MAIL_LIST_ACK.Types.S_MAIL> SortedCurrencyList { get { return m_listUserCurrency; } }

	private int m_MailCount;
	/// <summary>
	/// Set from the list response and decremented by RemovePost. AddPost and ClearPostList leave it
	/// unchanged, so it tracks the tab lists only through those two paths.
	/// </summary>
	public int MailCount { get {return m_MailCount;} set{m_MailCount = value;} }

	public bool IsBackToMail {get;set;}

    /// <summary>
    /// Allocates the map and the four tab lists after the base initialisation. Until this runs,
    /// ClearPostList, AddPost and the other list methods would throw NullReferenceException.
    /// </summary>
    public override void Init()
    {
        base.Init();
        m_mapUserMail = new Dictionary<ulong, AC.P_MAIL_LIST_ACK.Types.S_MAIL>();
        m_listUserGift = new List<AC.P_MAIL_LIST_ACK.Types.S_MAIL>();
        m_listUserFriendShip = new List<AC.P_MAIL_LIST_ACK.Types.S_MAIL>();
        m_listUserStamina = new List<AC.P_MAIL_LIST_ACK.Types.S_MAIL>();
        m_listUserCurrency = new List<AC.P_MAIL_LIST_ACK.Types.S_MAIL>();
    }

    /// <summary>
    /// The confirm flags are static, so they are reset here; otherwise they would carry over to a
    /// later PostManager instance.
    /// </summary>
    void OnDestroy()
    {
        PostManager.ConfirmGiftTab = false;
        PostManager.ConfirmFriendShipTab = false;
        PostManager.ConfirmStaminaTab = false;
        PostManager.ConfirmCurrencyTab = false;
    }

    /// <summary>
    /// Empties the tab lists and the map but not RemainHaveList, m_listNewObject or m_MailCount.
    /// RemoveAllPost calls it only after taking its snapshot from the map.
    /// </summary>
    public void ClearPostList()
    {
        m_listUserGift.Clear();
        m_listUserFriendShip.Clear();
        m_listUserStamina.Clear();
        m_listUserCurrency.Clear();

        m_mapUserMail.Clear();
    }

    public void Init(Transform transform)
    {
    }

    /// <summary>
    /// The previous mail is snapshotted and cleared before anything else. This way the new list
    /// fully replaces the old one, and IsNew can compare against what was held before.
    /// </summary>
    public void ResponseMailList(IList<AC.P_MAIL_LIST_ACK.Types.S_MAIL> listMail)
    {
        this.RemoveAllPost();

        // On a null or empty list the window is refreshed without the IsOpen check used below, and
        // the callback still runs, so listeners are notified either way.
        if (listMail == null || listMail.Count == 0)
        {
            MonoSingleton<UIManager>.Instance.PostWindow.RefreshWindow();
            if (OnResponseMailList != null)
            {
                OnResponseMailList();
            }
            return;
        }
        //Cache Mail Count.
        m_MailCount = listMail.Count;

        // Every mail is filed and its serial marked new. The lists are not sorted here, so callers
        // need SortAll for the Sorted properties to return sorted data.
        for (int i = 0; i < m_MailCount; i++)
        {
            AddPost(listMail[i]);
            this.AddNew( listMail[ i ].Serial );
        }

        // The window is refreshed only when it is open; the callback below runs regardless.
        if (MonoSingleton<UIManager>.Instance.PostWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.PostWindow.RefreshWindow();
		}

        // 분기점
		if (OnResponseMailList != null)
		{
			OnResponseMailList();
		}

    }
    
    /// <summary>
    /// Handles each tab in turn: clear its new badge, show its mail count, set the badge if any
    /// mail is new, then update the count property, which may reset that tab's confirm flag. With
    /// no PostWindow nothing is updated, counts included.
    /// </summary>
    public void SetNewProcess()
    {
        PostWindow window = MonoSingleton<UIManager>.Instance.PostWindow;
        if (window == null)
        {
            return;
        }

        window.SetNew(PostWindow.PostTab.PostTab_Gift, false);
        window.SetCount(PostWindow.PostTab.PostTab_Gift, m_listUserGift.Count);

        // Stops at the first new mail, since one is enough for the badge.
        for (int i = 0; i < m_listUserGift.Count; i++)
        {
            if ( MonoSingleton<PostManager>.Instance.IsNew( m_listUserGift[ i ].Serial ))
            {
                window.SetNew(PostWindow.PostTab.PostTab_Gift, true);
                break;
            }
        }
        GiftCount = m_listUserGift.Count;

        window.SetNew(PostWindow.PostTab.PostTab_friendShip, false);
        window.SetCount(PostWindow.PostTab.PostTab_friendShip, m_listUserFriendShip.Count);

        for (int i = 0; i < m_listUserFriendShip.Count; i++)
        {
            if ( MonoSingleton<PostManager>.Instance.IsNew( m_listUserFriendShip[ i ].Serial ) )
            {
                window.SetNew(PostWindow.PostTab.PostTab_friendShip, true);
                break;
            }
        }
        FriendShipCount = m_listUserFriendShip.Count;

        window.SetNew(PostWindow.PostTab.PostTab_Stamina, false);
        window.SetCount(PostWindow.PostTab.PostTab_Stamina, m_listUserStamina.Count);

        for (int i = 0; i < m_listUserStamina.Count; i++)
        {
            if (MonoSingleton<PostManager>.Instance.IsNew(m_listUserStamina[i].Serial))
            {
                window.SetNew(PostWindow.PostTab.PostTab_Stamina, true);
                break;
            }
        }
        StaminaCount = m_listUserStamina.Count;

        window.SetNew(PostWindow.PostTab.PostTab_Currency, false);
        window.SetCount(PostWindow.PostTab.PostTab_Currency, m_listUserCurrency.Count);

        for (int i = 0; i < m_listUserCurrency.Count; i++)
        {
            if ( MonoSingleton<PostManager>.Instance.IsNew( m_listUserCurrency[ i ].Serial ) )
            {
                window.SetNew(PostWindow.PostTab.PostTab_Currency, true);
                break;
            }
        }
        CurrencyCount = m_listUserCurrency.Count;
    }

    /// <summary>
    /// A null mail is ignored. AttachId picks the tab: stamina and ticket rewards go to the stamina
    /// list, friend points to friendship, gold and gem to currency. Any other value, including one
    /// not defined in ERewardType, goes to gift.
    /// </summary>
    public void AddPost(AC.P_MAIL_LIST_ACK.Types.S_MAIL mailObj)
    {
        if (mailObj == null)
        {
            return;
        }

        switch ((WelviVik.ERewardType)mailObj.AttachId)
        {
        case WelviVik.ERewardType.ERT_STAMINA:
        case WelviVik.ERewardType.ERT_TICKET:
            m_listUserStamina.Add(mailObj);
            break;
        case WelviVik.ERewardType.ERT_FRIEND_POINT:
            m_listUserFriendShip.Add(mailObj);
            break;
        case WelviVik.ERewardType.ERT_GOLD:
        case WelviVik.ERewardType.ERT_GEM:
            m_listUserCurrency.Add(mailObj);
            break;
        default:
            m_listUserGift.Add(mailObj);
            break;
        }

        // Dictionary.Add throws ArgumentException on a serial already present, and by then the
        // mail has already been appended to its tab list. ClearPostList runs between responses, so
        // the map is empty at the start of each list.
        m_mapUserMail.Add(mailObj.Serial, mailObj);
    }

    /// <summary>
    /// Sorts each tab list in place with the shared Sorter.SortMail comparison. List.Sort is not
    /// stable, so mails that the comparison treats as equal may change order.
    /// </summary>
    public void SortAll()
    {
        SortGift();
        SortFriend();
        SortStamina();
        SortCurrency();
    }

    public void SortGift()
    {
        m_listUserGift.Sort(Sorter.SortMail);
    }

    public void SortFriend()
    {
        m_listUserFriendShip.Sort(Sorter.SortMail);
    }

    public void SortStamina()
    {
        m_listUserStamina.Sort(Sorter.SortMail);
    }

    public void SortCurrency()
    {
        m_listUserCurrency.Sort(Sorter.SortMail);
    }   

    /// <summary>
    /// Searches gift, stamina, friendship, then currency. It removes only the first mail with this
    /// serial and decrements m_MailCount once; an unknown serial changes nothing. The serial stays
    /// in m_mapUserMail.
    /// </summary>
    public void RemovePost(ulong mailID)
    {
        for (int i = 0; i < m_listUserGift.Count; i++)
        {
            if (mailID == m_listUserGift[i].Serial)
            {
                m_listUserGift.Remove(m_listUserGift[i]);
				m_MailCount--;

                return;
            }
        }

        for (int i = 0; i < m_listUserStamina.Count; i++)
        {
            if (mailID == m_listUserStamina[i].Serial)
            {
                m_listUserStamina.Remove(m_listUserStamina[i]);
				m_MailCount--;

                return;
            }
        }

        for (int i = 0; i < m_listUserFriendShip.Count; i++)
        {
            if (mailID == m_listUserFriendShip[i].Serial)
            {
                m_listUserFriendShip.Remove(m_listUserFriendShip[i]);
				m_MailCount--;

                return;
            }
        }

        for (int i = 0; i < m_listUserCurrency.Count; i++)
        {
            if (mailID == m_listUserCurrency[i].Serial)
            {
                m_listUserCurrency.Remove(m_listUserCurrency[i]);
				m_MailCount--;

                return;
            }
        }
    }

    /// <summary>
    /// Uses the same search order as RemovePost and returns the first match, or null when no tab
    /// holds the serial.
    /// </summary>
    public AC.P_MAIL_LIST_ACK.Types.S_MAIL FindPost(ulong mailID)
    {
        AC.P_MAIL_LIST_ACK.Types.S_MAIL ret = null;

        ret = m_listUserGift.Find(x => x.Serial == mailID);
        if ( ret != null)
            return ret;
    
        ret = m_listUserStamina.Find(x => x.Serial == mailID);
        if ( ret != null)
            return ret;

        ret = m_listUserFriendShip.Find(x => x.Serial == mailID);
        if ( ret != null)
            return ret;
        
        ret = m_listUserCurrency.Find(x => x.Serial == mailID);
        if ( ret != null)
            return ret;

        return ret;
    }

    /// <summary>
    /// Checks the body code against eleven event codes. EMC_UPDATE_EVENT and
    /// EMC_EVENT_TARGET_PRESENT are not in this set, although ReponseMailRecv logs them as event
    /// gold and gem. A null mail throws NullReferenceException.
    /// </summary>
    public bool IsEventMail(AC.P_MAIL_LIST_ACK.Types.S_MAIL mail)
    {
        if (mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_CAFE_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_CHAR_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_COMMUNITY_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_GUERRILLA_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_MASTER_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_EVENT_QUEST_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_ANNIVERSARY_100 ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_CONNECT_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_CM_PUDDING_PRESENT ||
            mail.BodyCode == (uint)WelviVik.EMailCode.EMC_ANNIVERSARY_365)
            return true;

        return false;
    }

    /// <summary>
    /// Only the attendance body code qualifies, and it is not part of the IsEventMail set.
    /// </summary>
    public bool IsAttendanceMail(AC.P_MAIL_LIST_ACK.Types.S_MAIL mail)
    {
        if (mail.BodyCode == (uint)WelviVik.EMailCode.EMC_ATTENDANCE_PRESENT)
            return true;

        return false;
    }

    /// <summary>
    /// Only the gift list is searched, and only the first matching mail is changed. ReponseMailRecv
    /// uses this to keep a partly claimed mail with the count from the reply. An unknown serial
    /// changes nothing.
    /// </summary>
    public void SetGachaPostCount(ulong mailID, uint count)
    {
        for(int i=0;i< m_listUserGift.Count;i++)
        {
            if (mailID == m_listUserGift[i].Serial)
            {
                m_listUserGift[i].AttachCount = count;
                break;
            }
        }
    }

    /// <summary>
    /// Order matters here: the snapshot is copied from the map before ClearPostList empties it.
    /// Reversed, RemainHaveList would always be empty and IsNew would treat every mail as new. The
    /// PostWindow is expected to exist.
    /// </summary>
    public void RemoveAllPost() 
    { 
        // For A New UI Animation
        RemainHaveList.Clear();
        // Mails claimed since the last list are still in the map, so they are part of the snapshot
        // too.
        RemainHaveList.AddRange( m_mapUserMail.Values );

        MonoSingleton<UIManager>.Instance.PostWindow.ClearAllPostGrids();
        ClearPostList(); 
    }

    /// <summary>
    /// Works in this order: grant the reward, log analytics, then update or remove the local mail,
    /// refresh the window and raise OnResponseMailRecv.
    /// </summary>
    public void ReponseMailRecv(AC.P_MAIL_RECV_ACK recvMail)
    {
        if (recvMail == null)
        {
            return;
        }

        // ERT_NONE returns at once, so such a reply removes nothing, refreshes nothing and raises
        // no callback. Values not listed get no grant but are still processed below.
        switch ((WelviVik.ERewardType)recvMail.AttachID)
        {
            case WelviVik.ERewardType.ERT_NONE:
                return;

            // Currencies and materials are granted through AccountManager with the reply's
            // AttachCount.
            case WelviVik.ERewardType.ERT_GOLD:	
            case WelviVik.ERewardType.ERT_GEM:
            case WelviVik.ERewardType.ERT_FRIEND_POINT:
            case WelviVik.ERewardType.ERT_STAMINA:
            case WelviVik.ERewardType.ERT_TICKET:
            case WelviVik.ERewardType.ERT_ACCOUNT_EXP:
	        case WelviVik.ERewardType.ERT_NORMAL_CUBE:
            case WelviVik.ERewardType.ERT_PREMIUM_CUBE:
            case WelviVik.ERewardType.ERT_UNIQUE_CUBE:
            case WelviVik.ERewardType.ERT_NATURE_WATER:
            case WelviVik.ERewardType.ERT_ICE_WATER:
            case WelviVik.ERewardType.ERT_DARK_WATER:
            case WelviVik.ERewardType.ERT_LIGHT_WATER:
            case WelviVik.ERewardType.ERT_FIRE_WATER:
            case WelviVik.ERewardType.ERT_LOW_SOULSTONE:
            case WelviVik.ERewardType.ERT_MID_SOULSTONE:
            case WelviVik.ERewardType.ERT_HIGH_SOULSTONE:
            case WelviVik.ERewardType.ERT_EVOLUTIONSTONE:
                {
                    MonoSingleton<AccountManager>.Instance.ReceiveReward((WelviVik.ERewardType)recvMail.AttachID, recvMail.AttachCount);
                    break;
                }
            // Adds one evolution stone chosen by GachaId, whatever AttachCount says.
            case WelviVik.ERewardType.ERT_SELECT_MUTANT_EVOLUTIONSTONE:
                {
                    MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(recvMail.GachaId, 1);
					break;
				}

            case WelviVik.ERewardType.ERT_ITEM_GACHA_1:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_2:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_3:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_4:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_5:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_6:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_3:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_4:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_5:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_2_6:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_3_6:
        	case WelviVik.ERewardType.ERT_WEAPON_ITEM_GACHA_3_6:
            case WelviVik.ERewardType.ERT_ARMOR_ITEM_GACHA_3_6:
                {
                    MonoSingleton<GachaManager>.Instance.LoadItemGacha(recvMail.GachaSerial, recvMail.GachaId);
                    break;
                }

            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_2:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_3:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_4:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_5:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_6:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_4:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_5:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_2_6:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_3_6:	

            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_4:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_5:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_6:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_3:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_4:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_5:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2_6:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3_6:

            case WelviVik.ERewardType.ERT_CHAMP_GACHA_4:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_5:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_6:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_1_5:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_2_6:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_3_6:
	        case WelviVik.ERewardType.ERT_NATURE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_ICE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_DARK_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_LIGHT_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_FIRE_CHARACTER_GACHA_3_6:
	        case WelviVik.ERewardType.ERT_MUTANT_GACHA:
                {
                    MonoSingleton<GachaManager>.Instance.LoadGacha(recvMail.GachaSerial, recvMail.GachaId);
                    break;
                }

            case WelviVik.ERewardType.ERT_CHARACTER:
                {
                    MonoSingleton<ActorManager>.Instance.AddNew(MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(recvMail.GachaSerial, recvMail.AttachCount));
                    MonoSingleton<ActorManager>.Instance.AddCharacter(MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(recvMail.GachaSerial, recvMail.AttachCount));

                    break;
                }
            case WelviVik.ERewardType.ERT_ITEM:
                {
                    MonoSingleton<ItemManager>.Instance.AddNew(recvMail.GachaSerial);
                    MonoSingleton<ItemManager>.Instance.AddItem(MonoSingleton<ItemManager>.Instance.GetDefaultItem(recvMail.GachaSerial, recvMail.AttachCount, 0, 0));
                    break;
                }
            case WelviVik.ERewardType.ERT_HOUSING_ITEM:
                {
                    MonoSingleton<HousingManager>.Instance.AddNew(recvMail.GachaSerial);
                    MonoSingleton<HousingManager>.Instance.AddItems(MonoSingleton<HousingManager>.Instance.GetDefaultItem(recvMail.GachaSerial, recvMail.AttachCount));
                    break;
                }
            case WelviVik.ERewardType.ERT_STORY_PAGE:
                {
                    MonoSingleton<StageManager>.Instance.StoryModeManager.AddPage(recvMail.AttachCount);
                    break;
                }
        }

        // Analytics run before the RemovePost below, because FindPost can only find the mail while
        // it is still in a tab list. They log the stored mail's AttachCount, not the reply's, and
        // body codes not listed log nothing.
        if (recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_GOLD)
        {
            var mail = FindPost(recvMail.Serial);

            if (mail != null)
            {
                switch ((WelviVik.EMailCode)mail.BodyCode)
                {
                    case WelviVik.EMailCode.EMC_SYSTEM_FAULT_PRESENT:
                    case WelviVik.EMailCode.EMC_SYSTEM_SHAKY_PRESENT:
                    case WelviVik.EMailCode.EMC_MAINTAIN:
                    case WelviVik.EMailCode.EMC_CS_CENTER:
                        MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.Maintainance, mail.AttachCount);
                        break;

                    case WelviVik.EMailCode.EMC_UPDATE_EVENT:
                    case WelviVik.EMailCode.EMC_EVENT_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_COMMUNITY_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_GUERRILLA_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_TARGET_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_MASTER_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_QUEST_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_CAFE_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_CHAR_PRESENT:
                    case WelviVik.EMailCode.EMC_ANNIVERSARY_100:
                    case WelviVik.EMailCode.EMC_CONNECT_PRESENT:
                    case WelviVik.EMailCode.EMC_CM_PUDDING_PRESENT:
                    case WelviVik.EMailCode.EMC_ANNIVERSARY_365:
                        MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.Event, mail.AttachCount);
                        break;
                    case WelviVik.EMailCode.EMC_ATTENDANCE_PRESENT:
                        MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.Attendance, mail.AttachCount);
                        break;
                }
            }
        }
        else if (recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_GEM)
        {
            var mail = FindPost(recvMail.Serial);

            if (mail != null)
            {
                switch ((WelviVik.EMailCode)mail.BodyCode)
                {
                    case WelviVik.EMailCode.EMC_SYSTEM_FAULT_PRESENT:
                    case WelviVik.EMailCode.EMC_SYSTEM_SHAKY_PRESENT:
                    case WelviVik.EMailCode.EMC_MAINTAIN:
                    case WelviVik.EMailCode.EMC_CS_CENTER:
                        MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.MaintainReward, mail.AttachCount);
                        break;

                    case WelviVik.EMailCode.EMC_UPDATE_EVENT:
                    case WelviVik.EMailCode.EMC_EVENT_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_COMMUNITY_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_GUERRILLA_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_TARGET_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_MASTER_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_QUEST_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_CAFE_PRESENT:
                    case WelviVik.EMailCode.EMC_EVENT_CHAR_PRESENT:
                    case WelviVik.EMailCode.EMC_ANNIVERSARY_100:
                    case WelviVik.EMailCode.EMC_CONNECT_PRESENT:
                    case WelviVik.EMailCode.EMC_CM_PUDDING_PRESENT:
                    case WelviVik.EMailCode.EMC_ANNIVERSARY_365:
                        MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.EventReward, mail.AttachCount);
                        break;

                    case WelviVik.EMailCode.EMC_FACEBOOK:
                        MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.FriendInvite, mail.AttachCount);
                        break;

                    case WelviVik.EMailCode.EMC_ATTENDANCE_PRESENT:
                        MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.AttendanceReward, mail.AttachCount);
                        break;                    
                }
            }
        }

        // Mails in these AttachId ranges may be claimed in part. A reply count of 0 removes the
        // mail; otherwise that count is stored on the gift mail, so a reply AttachCount of 2 keeps
        // the mail with count 2. This branch shows no popup and does not continue a bulk chain.
        if ((recvMail.AttachID >= 101 && recvMail.AttachID <= 414) || // 캐릭터
            (recvMail.AttachID >= 451 && recvMail.AttachID <= 455) || // 아이템
            recvMail.AttachID == 491) // 진화재료 선택상자
        {
            if (recvMail.AttachCount == 0)
            {
                RemovePost(recvMail.Serial);
            }
            else
            {
                SetGachaPostCount(recvMail.Serial, recvMail.AttachCount);
            }
        }
        else
        {
            // Outside a bulk chain each claim gets its own popup. During a chain the popup is
            // skipped and the next request is scheduled instead.
            if (!m_reservedReceiveMail)
            {
                // These five types use the text that takes only the reward name. The rest use
                // UI_Post_Receive_2, which also receives AttachCount.
                if(recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_ITEM || recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_HOUSING_ITEM || recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_CHARACTER || recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_STORY_PAGE || recvMail.AttachID == (uint)WelviVik.ERewardType.ERT_EVOLUTIONSTONE)
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Post_Receive, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount((WelviVik.ERewardType)recvMail.AttachID, recvMail.AttachCount)), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                }
                else
                {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Post_Receive_2, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount((WelviVik.ERewardType)recvMail.AttachID, recvMail.AttachCount), recvMail.AttachCount), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                }
            }
            else
            {
                // MonoBehaviour.Invoke calls a method by name and cannot pass arguments, hence the
                // parameterless RequestAcceptAllMail that reads m_ReservedReceiveMailKind. Because
                // of the 0.1 second delay, the RemovePost below has already run when the next
                // request picks the tab's first mail.
                base.Invoke("RequestAcceptAllMail", 0.1f);
            }

            // The mail is removed whether or not a popup was shown.
            RemovePost(recvMail.Serial);
        }
        // Reached by every reply except a null one or ERT_NONE.
        MonoSingleton<UIManager>.Instance.PostWindow.RefreshWindow();
        if (OnResponseMailRecv != null)
        {
            OnResponseMailRecv();
        }

    }       

    /// <summary>
    /// Entry point for the delayed call from ReponseMailRecv. It continues the chain with the kind
    /// that the last request stored.
    /// </summary>
    private void RequestAcceptAllMail()
    {
        this.RequestAcceptAllMail( m_ReservedReceiveMailKind );
    }


    /// <summary>
    /// Returns 0 when the given tab has at least one mail to claim, and -1 otherwise. For ERT_NONE
    /// it returns the index of the first gift mail whose AttachId is outside 101..414, 451..455 and
    /// 491, or -1 when every gift mail falls in those ranges, so those mails are never claimed in bulk.
    /// </summary>
    public int IsPossibleAcceptAllMail(WelviVik.ERewardType receiveType)
    {
        // Any receiveType not handled below, such as ERT_TICKET, returns -1.
        int result = -1;
        switch( receiveType )
        {
            case WelviVik.ERewardType.ERT_FRIEND_POINT:
                if( m_listUserFriendShip.Count > 0  )       
                    result =  0;
            break;
            case WelviVik.ERewardType.ERT_STAMINA:
                if ( m_listUserStamina.Count > 0 )           
                    result =  0;
            break;
            // Gold and gem share the currency list, so either type checks the same list.
            case WelviVik.ERewardType.ERT_GOLD:  
            case WelviVik.ERewardType.ERT_GEM:
                if ( m_listUserCurrency.Count > 0 )           
                    result =  0;
            break;
            case WelviVik.ERewardType.ERT_NONE:
            {
                int giftMailIndex = -1;

                // Example: for gift AttachIds 120, 3 and 452, index 0 is skipped because 120 lies
                // in 101..414, and 1 is returned for the mail with 3. The 452 mail is never
                // reached.
                for( int i = 0 ; i < m_listUserGift.Count ; ++i )
                {
                    if ( ( m_listUserGift[i].AttachId >= 101 && m_listUserGift[i].AttachId <= 414 ) ||
                         ( m_listUserGift[i].AttachId >= 451 && m_listUserGift[i].AttachId <= 455 ) ||
                         m_listUserGift[i].AttachId == 491 )
                        continue;

                    giftMailIndex = i;
                    break;
                }
                result = giftMailIndex;
            }
            break;
        }

        return result;
    }

    /// <summary>
    /// Requests only the first claimable mail of the tab and marks the chain active;
    /// ReponseMailRecv continues it, so the tab is emptied one round trip at a time. When nothing
    /// is left, including on the first call, FinishReserveReceiveMail shows the summary popup.
    /// Types not listed do nothing.
    /// </summary>
    public void RequestAcceptAllMail(WelviVik.ERewardType receiveType)
    {        
        switch( receiveType )
        {
            case WelviVik.ERewardType.ERT_FRIEND_POINT:
            {
                if( IsPossibleAcceptAllMail( WelviVik.ERewardType.ERT_FRIEND_POINT ) == 0  )
                {
                    // Index 0 exists, because IsPossibleAcceptAllMail returns 0 only for a
                    // non-empty list.
                    MonoSingleton<NetworkManager>.Instance.RequestMailRecv(m_listUserFriendShip[0].Serial, m_listUserFriendShip[0].AttachId, 0);
                    m_reservedReceiveMail = true;
                    m_ReservedReceiveMailKind = WelviVik.ERewardType.ERT_FRIEND_POINT;
                }
                else
                {         
                    FinishReserveReceiveMail( true ); 
                }
                break;
            }
       
            case WelviVik.ERewardType.ERT_STAMINA:
            {
                if ( IsPossibleAcceptAllMail( WelviVik.ERewardType.ERT_STAMINA ) == 0 )
                {
                    MonoSingleton<NetworkManager>.Instance.RequestMailRecv(m_listUserStamina[0].Serial, m_listUserStamina[0].AttachId, 0);
                    m_reservedReceiveMail = true;
                    m_ReservedReceiveMailKind = WelviVik.ERewardType.ERT_STAMINA;
                }
                else
                {         
                    FinishReserveReceiveMail( true ); 
                }
                break;
            }

            case WelviVik.ERewardType.ERT_GOLD:
            case WelviVik.ERewardType.ERT_GEM:
            {
                // Both currency types test the currency list through ERT_GOLD.
                if ( IsPossibleAcceptAllMail( WelviVik.ERewardType.ERT_GOLD ) == 0 )
                {
                    MonoSingleton<NetworkManager>.Instance.RequestMailRecv(m_listUserCurrency[0].Serial, m_listUserCurrency[0].AttachId, 0);
                    m_reservedReceiveMail = true;
                    // Stores the first mail's own type, which is gold or gem given how AddPost
                    // files mail; either leads back to this case on the next step.
                    m_ReservedReceiveMailKind = (WelviVik.ERewardType)m_listUserCurrency[0].AttachId;
                }
                else
                {         
                    FinishReserveReceiveMail( true ); 
                }
                break;
            }

            case WelviVik.ERewardType.ERT_NONE:
            {
                int giftMailIndex = IsPossibleAcceptAllMail( WelviVik.ERewardType.ERT_NONE );
                if( giftMailIndex >= 0 )
                {
                    // The index points to the first gift mail outside the partial-count ranges, so
                    // those mails are left for single claiming.
                    MonoSingleton<NetworkManager>.Instance.RequestMailRecv(m_listUserGift[giftMailIndex].Serial, m_listUserGift[giftMailIndex].AttachId, 0);
                    m_reservedReceiveMail = true;
                    m_ReservedReceiveMailKind = WelviVik.ERewardType.ERT_NONE;
                }
                else
                {         
                    FinishReserveReceiveMail( true ); 
                }
                break;
            }
        }
    }

    /// <summary>
    /// Clears the chain flag so later single claims get their own popup again. With popupOpen false
    /// the chain ends silently.
    /// </summary>
    public void FinishReserveReceiveMail( bool popupOpen = true )
    {
        m_reservedReceiveMail = false;

        if(popupOpen)
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RecievePost, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
    }

	/// <summary>
	/// Returns null when there is no PostWindow; otherwise the lookup is handed to the window.
	/// </summary>
	public PostGrid GetPostGridByMailCode(WelviVik.EMailCode mailCode)
	{
		if (MonoSingleton<UIManager>.Instance.PostWindow == null)
		{
			return null;
		}
		return MonoSingleton<UIManager>.Instance.PostWindow.GetPostGridByMailCode(mailCode);
	}

	/// <summary>
	/// True from the first bulk request until FinishReserveReceiveMail. While it is set,
	/// ReponseMailRecv suppresses per-mail popups and schedules the next request.
	/// </summary>
	private bool m_reservedReceiveMail = false;
    /// <summary>
    /// The tab being bulk-claimed, read by the parameterless RequestAcceptAllMail when the delayed
    /// call fires.
    /// </summary>
    private WelviVik.ERewardType m_ReservedReceiveMailKind;


	/// <summary>
	/// These are plain delegate fields, not events: assigning one replaces any handler already
	/// attached, while += adds another. Each is invoked only when non-null.
	/// </summary>
	public delegate void OnPostEvent();
	public OnPostEvent OnResponseMailRecv;
	public OnPostEvent OnResponseMailList;
	public WelviVik.EGainPlace SelectedEmailType;
}
