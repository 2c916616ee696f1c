/*
 * Shows one received mail as a row in the post list and lets the player claim its attachment.
 * SetPostInfo stores the mail, then fills the title label, the reward icon and a time label from
 * it, loading child widgets first if Awake has not done so yet. Titles come from GetMailString,
 * which picks a string table entry by body code and fills in the reward name and count.
 * OnClickReceive uses the stored mail either to open a reward selection window or to send a
 * receive request to the server.
 */
using WelviVik;
using AC;
using System;

public class PostGrid : GridBase
{


	public PostGrid()
	{
	}

	/// <summary>
	/// Child widgets found by name in Load; a null m_lblForm is the sign that Load has not run yet.
	/// </summary>
	private UILabel m_lblForm;
	private UILabel m_lblExpireDate;
	private UISprite m_sprThumbnail;
	private UISprite m_sprNew;

	private P_MAIL_LIST_ACK.Types.S_MAIL m_MailObject; // Server로 부터 받은 Mail 1건.

	public P_MAIL_LIST_ACK.Types.S_MAIL MailObject
	{
		get { return m_MailObject; }
	}

	private String LogTag = "PostGrid : {0}";

	/// <summary>
	/// Loads the widgets unless SetPostInfo already did so before this object woke.
	/// </summary>
	private void Awake()
	{
		if (null == m_lblForm)
		{
			Load();
		}
	}

	/// <summary>
	/// FindChild returns null for a missing child, so renaming any of these four children makes the
	/// GetComponent call throw here.
	/// </summary>
	public void Load()
	{
		m_lblForm         = transform.FindChild("LabelForm").GetComponent<UILabel>();
		m_lblExpireDate   = transform.FindChild("LabelItem").GetComponent<UILabel>();
		m_sprThumbnail    = transform.FindChild("PostKey").GetComponent<UISprite>();
		m_sprNew          = transform.FindChild("New").GetComponent<UISprite>();
		gameObject.SetActive(true);
	}

	/// <summary>
	/// Ignores a null mail and keeps the previous contents; otherwise the mail becomes the one
	/// OnClickReceive acts on.
	/// </summary>
	public void SetPostInfo(P_MAIL_LIST_ACK.Types.S_MAIL mailObj)
	{
		// The cast to object makes this a plain reference check, skipping any overloaded == on the
		// message type.
		if (null == (object)mailObj) { return; }
		if (null == m_lblForm)
		{
			Load();
		}

		m_MailObject = mailObj;

		// A mail with no attachment id or no body code gets the GetStringEachType format filled
		// with two fixed tagged words; when that lookup yields null, the title is empty.
		if (mailObj.AttachId == 0 || mailObj.BodyCode == 0)
		{
			m_lblForm.text = string.Format( KoreanFormatInfo.CurrentInfo, GetStringEachType(mailObj) ?? String.Empty, "[9cdd00]GM[-]", "[e6991a]TEST MAIL[-]");
		}
		else
		{
			m_lblForm.text = GetMailString(mailObj);
		}

		m_lblExpireDate.text = mailObj.ArrivalTime.ToString();
		// Atlas and sprite both come from the attachment type and count, so the icon can differ by
		// amount for the same reward type.
		m_sprThumbnail.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName((ERewardType)mailObj.AttachId, mailObj.AttachCount));
		m_sprThumbnail.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName((ERewardType)mailObj.AttachId, mailObj.AttachCount);

		// Body codes up to 1000 expire three days after arrival; higher codes show a no-time-limit
		// text instead of a countdown.
		if (m_MailObject.BodyCode <= 1000)
		{
			DateTime dtCurTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
			// Gap in ticks between arrival plus three days and the server clock; for example, read
			// 1 day 2 hours after arrival, it is 1 day 22 hours.
			long lTimeGap = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime( mailObj.ArrivalTime).AddDays( 3).Ticks - dtCurTime.Ticks;
			// A negative gap means the three days have passed, so the expired text replaces the
			// countdown.
			if (0 > lTimeGap)
			{
				m_lblExpireDate.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Post_Expiration);
			}
			else
			{
				TimeSpan elapseTimeSpan = new TimeSpan(lTimeGap);
				// The string table entry receives days, hours and minutes in that order; in the
				// example above that is 1, 22 and 0.
				m_lblExpireDate.text = string.Format( MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_ReceiveMailDate), elapseTimeSpan.Days, elapseTimeSpan.Hours, elapseTimeSpan.Minutes);
			}
		}
		else
		{
			m_lblExpireDate.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Post_NoTimeLimit);
		}
	}

	/// <summary>
	/// Returns null for a null mail or for any body code not listed below, which SetPostInfo then
	/// writes to the label as is.
	/// </summary>
	private string GetMailString(P_MAIL_LIST_ACK.Types.S_MAIL mailObj)
	{
		if (null == (object)mailObj) { return null; }

		int mailStringId = 0;
		switch( (EMailCode)mailObj.BodyCode)
		{
			case EMailCode.EMC_ATTENDANCE_PRESENT:
				mailStringId = (int)StringTableId.UI_Post_Attendance_New;
			break;
			case EMailCode.EMC_ACHIEVEMENT:
				mailStringId = (int)StringTableId.UI_Post_Achievement_New;
			break;
			case EMailCode.EMC_ATTENDANCE_VIP:
				mailStringId = (int)StringTableId.UI_Post_Vip_Attendance;
			break;
			case EMailCode.EMC_CHARACTER_COLLECTION:
				mailStringId = (int)StringTableId.UI_Post_Character_Collection;
			break;
			case EMailCode.EMC_TUTORIAL_REWARD:
				mailStringId = (int)StringTableId.UI_Post_TutorialReward;
			break;
			case EMailCode.EMC_STORY_STAGE_REWARD:
				mailStringId = (int)StringTableId.UI_Mail_Reward_StoryMode;
			break;
			case EMailCode.EMC_FACEBOOK:
				mailStringId = (int)StringTableId.UI_Mail_FacebookReward;
			break;
			case EMailCode.EMC_TOWER:
				mailStringId = (int)StringTableId.UI_Mail_TowerReward;
				break;
			case EMailCode.EMC_GUILD_RAID:
				mailStringId = (int)StringTableId.UI_Post_RecieveGuildRaidReward;
			break;
			case EMailCode.EMC_COUPON:
				mailStringId = (int)StringTableId.UI_Post_Coupon_Reward;
			break;
			case EMailCode.EMC_PROMOTION:
				mailStringId = (int)StringTableId.UI_Post_Promotion_Reward;
			break;
			case EMailCode.EMC_THANK_PRESENT:
				mailStringId = (int)StringTableId.UI_Post_ThankPresent_New;
			break;
			case EMailCode.EMC_APOLOGIZE_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_ApologizeReward;
			break;
			case EMailCode.EMC_SYSTEM_FAULT_PRESENT:
				mailStringId = (int)StringTableId.UI_Post_SystemFaultPresent_New;
			break;
			case EMailCode.EMC_SYSTEM_SHAKY_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_SystemSharkyReward;
			break;
			case EMailCode.EMC_MAINTAIN:
				mailStringId = (int)StringTableId.UI_Post_MaintainDelayPresent_New;
			break;
			case EMailCode.EMC_CS_CENTER:
				mailStringId = (int)StringTableId.UI_Mail_MaintainTempReward;
			break;
			case EMailCode.EMC_UPDATE_EVENT:
				mailStringId = (int)StringTableId.UI_Post_EmergencyPresent_New;
			break;
			case EMailCode.EMC_EVENT_PRESENT:
				mailStringId = (int)StringTableId.UI_Post_EventPresent_New;
			break;
			case EMailCode.EMC_EVENT_COMMUNITY_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventCommunityReward;
			break;
			case EMailCode.EMC_EVENT_GUERRILLA_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventGuerrillaReward;
			break;
			case EMailCode.EMC_EVENT_TARGET_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventTargetReward;
			break;
			case EMailCode.EMC_EVENT_MASTER_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventMasterReward;
			break;
			case EMailCode.EMC_EVENT_QUEST_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventQuestReward;
			break;
			case EMailCode.EMC_EVENT_CAFE_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventCafeReward;
			break;
			case EMailCode.EMC_EVENT_CHAR_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_EventCharReward;
			break;
			case EMailCode.EMC_ANNIVERSARY_100:
				mailStringId = (int)StringTableId.UI_Mail_Anniversary_100;
			break;
			case EMailCode.EMC_CONNECT_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_Anniversary_200;
			break;
			case EMailCode.EMC_CM_PUDDING_PRESENT:
				mailStringId = (int)StringTableId.UI_Mail_Anniversary_300;
			break;
			case EMailCode.EMC_ANNIVERSARY_365:
				mailStringId = (int)StringTableId.UI_Mail_Anniversary_365;
			break;
			case EMailCode.EMC_IAB_GEM:
				mailStringId = (int)StringTableId.UI_Mail_Purchase_Crystal;
			break;
			case EMailCode.EMC_IAB_PACKAGE:
				mailStringId = (int)StringTableId.UI_Post_GainPackage;
			break;
			case EMailCode.EMC_IAB_DAILY_GEM:
				mailStringId = (int)StringTableId.UI_Mail_Daily_Gem;
			break;
			case EMailCode.EMC_IAB_BEGINNER_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Beginner_Package;
			break;
			case EMailCode.EMC_IAB_1PLUS1_C_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_1Plus_C_Package;
			break;
			case EMailCode.EMC_IAB_1PLUS1_B_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_1Plus_B_Package;
			break;
			case EMailCode.EMC_IAB_1PLUS1_A_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_1Plus_A_Package;
			break;
			case EMailCode.EMC_IAB_GOLD_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Gold_Package;
			break;
			case EMailCode.EMC_IAB_STAMINA_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Stamina_Package;
			break;
			case EMailCode.EMC_IAB_GOLD_STAMINA_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Gold_Stamina_Package;
			break;
			case EMailCode.EMC_IAB_LIGHT_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Light_Package;
			break;
			case EMailCode.EMC_IAB_DARK_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Dark_Package;
			break;
			case EMailCode.EMC_IAB_FIRE_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Fire_Package;
			break;
			case EMailCode.EMC_IAB_ICE_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Ice_Package;
			break;
			case EMailCode.EMC_IAB_NATURE_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Nature_Package;
			break;
			case EMailCode.EMC_IAB_ARMOR_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Armor_Package;
			break;
			case EMailCode.EMC_IAB_WEAPON_PACKAGE:
				mailStringId = (int)StringTableId.UI_Mail_Weapon_Package;
			break;
			case EMailCode.EMC_GM_GIFT:
				mailStringId = (int)StringTableId.Ui_Mail_GM_Gift;
			break;
			default:
				return null;
		}

		String rewardString = String.Empty;
		// Characters, items, housing items, story pages and evolution stones pass AttachCount to
		// the name lookup and a fixed count of 1; every other reward type looks up its name with 0
		// and passes AttachCount as the count.
		switch( (ERewardType)mailObj.AttachId)
		{
			case ERewardType.ERT_CHARACTER:
			case ERewardType.ERT_ITEM:
			case ERewardType.ERT_HOUSING_ITEM:
			case ERewardType.ERT_STORY_PAGE:
			case ERewardType.ERT_EVOLUTIONSTONE:
				rewardString = string.Format( KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(mailStringId), MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount((ERewardType)mailObj.AttachId, mailObj.AttachCount), 1);
			break;
			default:
				rewardString = string.Format( KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(mailStringId), MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount((ERewardType)mailObj.AttachId, 0), mailObj.AttachCount);
			break;
		}

		return rewardString;
	}

	/// <summary>
	/// Does nothing until SetPostInfo has stored a mail, or when the UI manager refuses this reward
	/// type.
	/// </summary>
	public void OnClickReceive()
	{
		if (null == (object)m_MailObject || !MonoSingleton<UIManager>.Instance.PossibleReceiveReward((ERewardType)m_MailObject.AttachId)) { return; }

		// The body code is stored as the gain place before either branch, so whatever runs next
		// can read which kind of mail is being claimed.
		MonoSingleton<PostManager>.Instance.SelectedEmailType = (EGainPlace)m_MailObject.BodyCode;

		// This reward type asks the player to choose first, so the window gets the whole mail
		// rather than a request going to the server at once.
		if (m_MailObject.AttachId == (uint)ERewardType.ERT_SELECT_MUTANT_EVOLUTIONSTONE)
		{
			MonoSingleton<UIManager>.Instance.RewardSelectWindow.Open(m_MailObject);
		}
		else
		{
			// The last argument is 0 on this path; the selection window receives the mail and
			// makes its own choice.
			MonoSingleton<NetworkManager>.Instance.RequestMailRecv( m_MailObject.Serial, m_MailObject.AttachId, 0);
		}
	}

	
	public void SetActive(bool bActive) { base.gameObject.SetActive( bActive ); }
	public void SetActiveNew(bool bActive) { m_sprNew.gameObject.SetActive( bActive ); }
	/// <summary>
	/// The new marker's own active flag is the only record of whether this row is new; SetActiveNew
	/// is what changes it.
	/// </summary>
	public bool IsNew() { return m_sprNew.gameObject.activeSelf; }

	/// <summary>
	/// The item lookup acts only as a check; a found item always yields the same receive text,
	/// which SetPostInfo uses as a format string.
	/// </summary>
	private string GetStringEachType(P_MAIL_LIST_ACK.Types.S_MAIL mailObj)
	{
		ItemInfo item = MonoSingleton<ItemManager>.Instance.GetItemInfo( mailObj.AttachId);
		if (null == item) { return null; }

		return MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RecievePost);
	}
}
