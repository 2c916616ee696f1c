/*
 * Renders one guild member or applicant row and turns its buttons into guild requests. SetInfo
 * fills the labels and sprites from the member record and the actor table, decides which
 * management buttons are visible, and stores the record that the click handlers later read.
 * Succession and banishment first open a yes/no popup that names OnSuccession or OnBanish as the
 * method to call on this game object when confirmed. Visiting sends a user-detail request and
 * subscribes to the UIManager user-info callback. That callback hides whichever guild window is
 * open and shows it again when the user house window closes.
 */
using AC;
using static Constants;
using System;
using UnityEngine;

public class GuildMemberGrid : GridBase
{
	private UILabel m_lblName;

	private UILabel m_lblContribution;

	private UILabel m_lblLastLoginTime;

	private UISprite m_sprPortrait;

	private UISprite m_sprGrade;

	private UISprite m_sprGuildMaster;

	private UISprite m_sprAttendanceFrame;

	private UISprite m_sprAttendanceBlock;

	private UIButton m_btnAccpet;

	private UIButton m_btnRefuse;

	private UIButton m_btnAppoint;

	private UIButton m_btnBanish;

	private UIButton m_btnVisit;

	/// <summary>
	/// Window hidden while another user's house is shown. CallbackUserInfo sets it and
	/// CallbackCloseUserHouse shows it again.
	/// </summary>
	private BaseWindow m_BaseWindow;

	/// <summary>
	/// Member record stored by SetInfo, whose Guid and Nick the click handlers send. It stays null
	/// until a SetInfo call gets past both early returns.
	/// </summary>
	private AC.S_GUILD_MEMBER m_GuildUserObject;

	/// <summary>
	/// Every child is looked up by exact name, so a renamed child makes Find return null and the
	/// GetComponent call throw.
	/// </summary>
	private void Awake()
	{
		this.m_lblName = base.transform.Find("LabelName").GetComponent<UILabel>();
		this.m_lblContribution = base.transform.Find("LabelContribution").GetComponent<UILabel>();
		this.m_lblLastLoginTime = base.transform.Find("LabelLastLoginTime").GetComponent<UILabel>();
		this.m_sprPortrait = base.transform.Find("SpritePortrait").GetComponent<UISprite>();
		this.m_sprGrade = base.transform.Find("SpriteGrade").GetComponent<UISprite>();
		this.m_sprGuildMaster = base.transform.Find("SpriteGuildMaster").GetComponent<UISprite>();
		this.m_sprAttendanceFrame = base.transform.Find("CharFrame").GetComponent<UISprite>();
		this.m_sprAttendanceBlock = base.transform.Find("SpriteAppearCheck").GetComponent<UISprite>();
		this.m_btnAccpet = base.transform.Find("ButtonAccept").GetComponent<UIButton>();
		this.m_btnRefuse = base.transform.Find("ButtonRefuse").GetComponent<UIButton>();
		this.m_btnAppoint = base.transform.Find("ButtonSuccession").GetComponent<UIButton>();
		this.m_btnBanish = base.transform.Find("ButtonBanish").GetComponent<UIButton>();
		this.m_btnVisit = base.transform.Find("ButtonVisit").GetComponent<UIButton>();
	}

	/// <summary>
	/// A true isGuildMaster hides all four management buttons whatever the two mode flags say. The
	/// default attendanceTime of uint.MaxValue means no attendance time was given.
	/// </summary>
	public void SetInfo(AC.S_GUILD_MEMBER guildUserObject, bool isGuildMaster, bool isGuildMemberManageMode, bool isGuildGuestManageMode, bool isMyInfo, uint attendanceTime = uint.MaxValue)
	{
		if (guildUserObject == null)
		{
			return;
		}
		// If either the record or its actor info is missing, the method returns before touching
		// anything, so the row and the stored record keep what an earlier call set.
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(guildUserObject.LeaderID);
		if (actorInfo == null)
		{
			return;
		}
		this.m_GuildUserObject = guildUserObject;
		this.m_lblName.text = guildUserObject.Nick;
		this.m_lblContribution.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildMember_Contribution, Constants.Language.Count), guildUserObject.Point);
		// LastLoginTime is a Unix timestamp. It is turned into a DateTime so the elapsed time can
		// be taken from the current UTC time.
		TimeSpan timeSpan = DateTime.UtcNow - MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(guildUserObject.LastLoginTime);
		// The unit is chosen by size, and the value is truncated by the int cast. For example,
		// 45.8 minutes shows 45 minutes, 90 minutes shows 1 hour and 30 hours shows 1 day.
		if (timeSpan.TotalMinutes < 60.0)
		{
			this.m_lblLastLoginTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildMember_LastLoginMinute, Constants.Language.Count), (int)timeSpan.TotalMinutes);
		}
		else if (timeSpan.TotalHours < 24.0)
		{
			this.m_lblLastLoginTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildMember_LastLoginHour, Constants.Language.Count), (int)timeSpan.TotalHours);
		}
		else
		{
			this.m_lblLastLoginTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildMember_LastLoginDay, Constants.Language.Count), (int)timeSpan.TotalDays);
		}
		this.m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail, true, null);
		this.m_sprPortrait.spriteName = actorInfo.ThumbnailIcon;
		this.m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
		// A player's own row has no visit button.
		if (isMyInfo)
		{
			this.m_btnVisit.gameObject.SetActive(false);
		}
		else
		{
			this.m_btnVisit.gameObject.SetActive(true);
		}
		if (isGuildMaster)
		{
			this.m_sprGuildMaster.gameObject.SetActive(true);
			this.m_btnAccpet.gameObject.SetActive(false);
			this.m_btnRefuse.gameObject.SetActive(false);
			this.m_btnAppoint.gameObject.SetActive(false);
			this.m_btnBanish.gameObject.SetActive(false);
		}
		else
		{
			this.m_sprGuildMaster.gameObject.SetActive(false);
			// Guest mode and member mode are independent: both true shows accept, refuse, appoint
			// and banish together.
			if (isGuildGuestManageMode)
			{
				this.m_btnAccpet.gameObject.SetActive(true);
				this.m_btnRefuse.gameObject.SetActive(true);
			}
			else
			{
				this.m_btnAccpet.gameObject.SetActive(false);
				this.m_btnRefuse.gameObject.SetActive(false);
			}
			if (isGuildMemberManageMode)
			{
				this.m_btnAppoint.gameObject.SetActive(true);
				this.m_btnBanish.gameObject.SetActive(true);
			}
			else
			{
				this.m_btnAppoint.gameObject.SetActive(false);
				this.m_btnBanish.gameObject.SetActive(false);
			}
		}
		// The frame shows only when a real time was passed and it falls on today in server time.
		// Otherwise the block sprite shows.
		if (attendanceTime != uint.MaxValue && MonoSingleton<TimeManager>.Instance.IsTodayInServerTime(attendanceTime))
		{
			this.m_sprAttendanceFrame.gameObject.SetActive(true);
			this.m_sprAttendanceBlock.gameObject.SetActive(false);
		}
		else
		{
			this.m_sprAttendanceFrame.gameObject.SetActive(false);
			this.m_sprAttendanceBlock.gameObject.SetActive(true);
		}
	}

	public void OnClickAccept()
	{
		if (this.m_GuildUserObject == null)
		{
			return;
		}
		MonoSingleton<NetworkManager>.Instance.RequestAcceptJoiningGuild(MonoSingleton<AccountManager>.Instance.Guid, this.m_GuildUserObject.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
	}

	public void OnClickRefuse()
	{
		if (this.m_GuildUserObject == null)
		{
			return;
		}
		MonoSingleton<NetworkManager>.Instance.RequestDenyJoiningGuild(MonoSingleton<AccountManager>.Instance.Guid, this.m_GuildUserObject.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
	}

	public void OnClickSuccession()
	{
		if (this.m_GuildUserObject == null)
		{
			return;
		}
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildMember_AppointConfirm, Constants.Language.Count), this.m_GuildUserObject.Nick), PopupWindow.PopupType.YesNo, base.gameObject, "OnSuccession", null, null, "symbol_system", string.Empty);
	}

	public void OnClickBanish()
	{
		if (this.m_GuildUserObject == null)
		{
			return;
		}
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildMember_BanishConfirm, Constants.Language.Count), this.m_GuildUserObject.Nick), PopupWindow.PopupType.YesNo, base.gameObject, "OnBanish", null, null, "symbol_system", string.Empty);
	}

	/// <summary>
	/// The handler is subscribed after the request is sent and removes itself on its first call, so
	/// each click adds one subscription.
	/// </summary>
	public void OnClickVisit()
	{
		MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo(this.m_GuildUserObject.Nick, this.m_GuildUserObject.Guid);
		MonoSingleton<UIManager>.Instance.CallbackUserInfo += new UIManager.OnUserInfoCallback(this.CallbackUserInfo);
	}

	/// <summary>
	/// Reached only from the popup opened by OnClickSuccession, which has already checked the
	/// stored record.
	/// </summary>
	private void OnSuccession()
	{
		MonoSingleton<NetworkManager>.Instance.RequestChangeGuildMaster(MonoSingleton<AccountManager>.Instance.Guid, this.m_GuildUserObject.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
	}

	private void OnBanish()
	{
		MonoSingleton<NetworkManager>.Instance.RequestBanishMember(MonoSingleton<AccountManager>.Instance.Guid, this.m_GuildUserObject.Guid, MonoSingleton<GuildManager>.Instance.GuildGuid);
	}

	public void CallbackUserInfo()
	{
		MonoSingleton<UIManager>.Instance.CallbackUserInfo -= new UIManager.OnUserInfoCallback(this.CallbackUserInfo);
		// The guild window is preferred over the stage window's guild info window. If neither is
		// open, m_BaseWindow keeps its earlier value, which may be null.
		if (MonoSingleton<UIManager>.Instance.GuildWIndow.IsOpen())
		{
			this.m_BaseWindow = MonoSingleton<UIManager>.Instance.GuildWIndow;
		}
		else if (MonoSingleton<UIManager>.Instance.StageWindow.GuildInfoWindow.IsOpen())
		{
			this.m_BaseWindow = MonoSingleton<UIManager>.Instance.StageWindow;
		}
		if (this.m_BaseWindow != null)
		{
			this.m_BaseWindow.Hide();
		}
		// CallbackCloseUserHouse is handed over so the hidden window comes back when the house
		// window closes.
		MonoSingleton<UIManager>.Instance.UserHouseWindow.Open(new UserHouseWindow.OnCloseCakkback(this.CallbackCloseUserHouse));
	}

	public void CallbackCloseUserHouse()
	{
		if (this.m_BaseWindow != null)
		{
			this.m_BaseWindow.Show();
		}
	}

	private void OnDestroy()
	{
		this.m_BaseWindow = null;
	}
}
