/*
 * Runs the options screen. Init finds every child widget by path once. Open hides the lobby,
 * copies the current sound and setting values into the widgets, marks the active language and
 * shows account buttons by guest state. Handlers write widget values straight back to the
 * managers. Close saves sound options, tells the server if the language changed since Open, and
 * shows the lobby again. Popups call back by method name. Google/Facebook linking goes through
 * DalvoFen, with isRequestedLogin allowing one request at a time.
 */
using System.Collections.Generic;
using UnityEngine;
using Seltaria;
using Seltaria.Callback;

public class OptionWindow : BaseWindow
{
	/// <summary>
	/// Set when a link request starts; cleared by its success or failure callback, or when the app
	/// resumes from pause, so the buttons work again even if no callback arrives.
	/// </summary>
	private bool isRequestedLogin = false;


	/// <summary>
	/// Count is a placeholder until Open records the language; Close compares against whatever Open
	/// stored.
	/// </summary>
	private Constants.Language m_LastLanguage = Constants.Language.Count;

	/// <summary>
	/// Each language button changes the UI language at once and then rechecks the community
	/// buttons, which only show for Korean.
	/// </summary>
	public void OnClickKorean()
	{
		MonoSingleton<UIManager>.Instance.ChangeLanguage(Constants.Language.Korean, true);
		RefreshCommunityButton();
	}

	public void OnClickEnglish()
	{
		MonoSingleton<UIManager>.Instance.ChangeLanguage(Constants.Language.English, true);
		RefreshCommunityButton();
	}

	/// <summary>
	/// Selects Chinese_TC; no button here selects Chinese_SC.
	/// </summary>
	public void OnClickChinise()
	{
		MonoSingleton<UIManager>.Instance.ChangeLanguage(Constants.Language.Chinese_TC, true);
		RefreshCommunityButton();
	}

	public void OnClickJapanese()
	{
		MonoSingleton<UIManager>.Instance.ChangeLanguage(Constants.Language.Japanese, true);
		RefreshCommunityButton();
	}

	/// <summary>
	/// Chooses the help page from SettingManager.Language. Korean opens a fixed page; the others
	/// fill the FAQ address with country and user id, using locale ja, zh (both Chinese variants)
	/// or en for anything else.
	/// </summary>
	public void OnClickGameGuide()
	{
		if (MonoSingleton<SettingManager>.Instance.Language == Constants.Language.Korean)
		{
			// KR이면 카페로 이동.
			Application.OpenURL("http://m.cafe.naver.com/minimonmasters/book5077372");
		}
		else if (MonoSingleton<SettingManager>.Instance.Language == Constants.Language.Japanese)
		{
			//ja
			Application.OpenURL(string.Format("http://help.gamesupport.example/faq.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={0}&lcLocale=ja&consultcn={1}",
				MonoSingleton<SettingManager>.Instance.Country, MonoSingleton<SettingManager>.Instance.UserID));

		}
		else if (MonoSingleton<SettingManager>.Instance.Language == Constants.Language.Chinese_TC ||
			MonoSingleton<SettingManager>.Instance.Language == Constants.Language.Chinese_SC)
		{
			//zh
			Application.OpenURL(string.Format("http://help.gamesupport.example/faq.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={0}&lcLocale=zh&consultcn={1}",
				MonoSingleton<SettingManager>.Instance.Country, MonoSingleton<SettingManager>.Instance.UserID));
		}
		else
		{
			//default는 KR에 대해서 유보. en으로 설정
			Application.OpenURL(string.Format("http://help.gamesupport.example/faq.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={0}&lcLocale=en&consultcn={1}",
				MonoSingleton<SettingManager>.Instance.Country, MonoSingleton<SettingManager>.Instance.UserID));
		}
	}

	/// <summary>
	/// The guild check returns before the confirmation popup. The YesNo popup gets this gameObject
	/// and the name "CheckCash", so that string must match the method name below.
	/// </summary>
	public void OnClickGameWithdraw()
	{
		//길드 소속되어있으면 탈퇴하지못함.
		if (MonoSingleton<GuildManager>.Instance.HasGuild())
		{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(
			MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Cannot_Withdraw_Guild),
				PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
			return;
		}

		MonoSingleton<UIManager>.Instance.PopupWindow.Open(
			MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WIthdrawDataDelete),
			PopupWindow.PopupType.YesNo, this.gameObject, "CheckCash", null, null, "symbol_system");
	}

	/// <summary>
	/// Reached only from the withdraw popup's Yes. Failures go to SeltariaManager's shared
	/// OnFailure handler, not to a handler in this window.
	/// </summary>
	void CheckCash()
	{
		DalvoFen.Instance.GetCashBalance(OnGetCashBalanceSuccess, MonoSingleton<SeltariaManager>.Instance.OnFailure);
	}

	/// <summary>
	/// Only the paid balance picks the next window; bonus and free are ignored. E.g. paid 10 opens
	/// the refund window, and paid 9 or 0 opens the plain confirm window.
	/// </summary>
	public void OnGetCashBalanceSuccess(int paid, int bonus, int free)
	{
		if (paid > 9)
		{
			WithdrawRefundWindow.Open();
		}
		else
		{
			WithdrawConfirmWindow.Open();
		}
	}

	/// <summary>
	/// Yes on this popup calls CB_LogOut by name, so the string and method name must stay in step.
	/// </summary>
	public void OnClickLogOut()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Option_LogOut),
			PopupWindow.PopupType.YesNo, this.gameObject, "CB_LogOut", null, null, "symbol_system");
	}

	/// <summary>
	/// Guard against opening the join window a second time while it is already showing.
	/// </summary>
	public void OnClickAddAuth()
	{
		if (m_MemberJoinWindow.IsOpen())
			return;

		m_MemberJoinWindow.Open();
	}

	/// <summary>
	/// Each click toggles the attendance window open or closed.
	/// </summary>
	public void OnClickAttandance()
	{
		if (MonoSingleton<UIManager>.Instance.AttendanceWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.AttendanceWindow.Close();
		}
		else
		{
			MonoSingleton<UIManager>.Instance.AttendanceWindow.Open(false);
		}
	}

	/// <summary>
	/// Same toggle pattern as attendance, for the coupon window.
	/// </summary>
	public void OnClickCoupon()
	{
		if (MonoSingleton<UIManager>.Instance.CouponWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.CouponWindow.Close();
		}
		else
		{
			MonoSingleton<UIManager>.Instance.CouponWindow.Open();
		}
	}

	/// <summary>
	/// The cut scene path is stored in a static field before the scene change is requested.
	/// </summary>
	public void OnClickProlog()
	{
		CutSceneSceneManager.CutScenePath = "Prefabs/CutScene/CutSceneManager_CharacterSelect";
		MonoSingleton<GameManager>.Instance.ChangeCutScene("Intro_CutScene");
	}

	public void OnClickProvision()
	{
		m_ProvisionWindow.Open();
	}

	/// <summary>
	/// The notice list is built before OpenNotice is called.
	/// </summary>
	public void OnClickNotice()
	{
		MonoSingleton<NoticeManager>.Instance.MakeNoticeList();
		MonoSingleton<NoticeManager>.Instance.OpenNotice();
	}

	/// <summary>
	/// Picks the support page from UIManager.Language. Korean hands off to DalvoFen.OpenCSWebPage
	/// and leaves url empty. Every other case formats the consult address with country, user id and
	/// bundle version, using locale en, ja or zh; both Chinese variants use zh and the default uses
	/// en.
	/// </summary>
	public void OnClickCS()
	{
		string url = string.Empty;
		switch (MonoSingleton<UIManager>.Instance.Language)
		{
			case Constants.Language.Korean:
				{
					DalvoFen.Instance.OpenCSWebPage();
					break;
				}

			case Constants.Language.English:
				{
					// In an interpolated string, {{0}} produces a literal {0}, so the placeholders
					// survive for string.Format on the next lines.
					string urlFormat = $"http://help.gamesupport.example/consult.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={{0}}&lcLocale=en&consultcn={{1}}&device=Desktop&osType=DEV&osVersion=Windows&gameVersion={{2}}";
					string country = MonoSingleton<SettingManager>.Instance.Country;
					int userId = MonoSingleton<SettingManager>.Instance.UserID;
					url = string.Format(urlFormat, country, userId.ToString(), NativeManager.GetBundleVersion());
					break;
				}

			case Constants.Language.Japanese:
				{
					string urlFormat = $"http://help.gamesupport.example/consult.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={{0}}&lcLocale=ja&consultcn={{1}}&device=Desktop&osType=DEV&osVersion=Windows&gameVersion={{2}}";
					string country = MonoSingleton<SettingManager>.Instance.Country;
					int userId = MonoSingleton<SettingManager>.Instance.UserID;
					url = string.Format(urlFormat, country, userId.ToString(), NativeManager.GetBundleVersion());
					break;
				}

			case Constants.Language.Chinese_TC:
				{
					string urlFormat = $"http://help.gamesupport.example/consult.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={{0}}&lcLocale=zh&consultcn={{1}}&device=Desktop&osType=DEV&osVersion=Windows&gameVersion={{2}}";
					string country = MonoSingleton<SettingManager>.Instance.Country;
					int userId = MonoSingleton<SettingManager>.Instance.UserID;
					url = string.Format(urlFormat, country, userId.ToString(), NativeManager.GetBundleVersion());
					break;
				}

			case Constants.Language.Chinese_SC:
				{
					string urlFormat = $"http://help.gamesupport.example/consult.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={{0}}&lcLocale=zh&consultcn={{1}}&device=Desktop&osType=DEV&osVersion=Windows&gameVersion={{2}}";
					string country = MonoSingleton<SettingManager>.Instance.Country;
					int userId = MonoSingleton<SettingManager>.Instance.UserID;
					url = string.Format(urlFormat, country, userId.ToString(), NativeManager.GetBundleVersion());
					break;
				}

			default:
				{
					url = string.Format($"http://help.gamesupport.example/consult.asp?gameCode=minimon&partnerCode=examplepartner&lcCountry={{0}}&lcLocale=en&consultcn={{1}}&device=Desktop&osType=DEV&osVersion=Windows&gameVersion={{2}}",
						MonoSingleton<SettingManager>.Instance.Country,
						MonoSingleton<SettingManager>.Instance.UserID.ToString(),
						NativeManager.GetBundleVersion()
					);
					break;
				}
		}

		// Only the Korean branch leaves url empty, which skips OpenURL because the platform SDK
		// already opened its own page.
		if (!string.IsNullOrEmpty(url))
		{
			Application.OpenURL(url);
		}
	}

	/// <summary>
	/// Opens the device-change window; its button is shown only for guests (see
	/// ChangeButtonActive).
	/// </summary>
	public void OnClickChangeMobile()
	{
		m_DeviceChangeWindow.Open();
	}

	/// <summary>
	/// This button and the next are active only while the language is Korean.
	/// </summary>
	public void OnClickGoHungryApp()
	{
		Application.OpenURL("http://m.hungryapp.co.kr/bbs/list.php?bcode=mmm");
	}

	public void OnClickGoInven()
	{
		Application.OpenURL("http://game.inven.co.kr/minimon");
	}

	/// <summary>
	/// Opens a community page chosen by UIManager.Language. Chinese_TC and Chinese_SC share one
	/// page, and English shares its page with the default case.
	/// </summary>
	public void OnClickDelegateCafe()
	{
		switch (MonoSingleton<UIManager>.Instance.Language)
		{
			case Constants.Language.Korean:
				{
					Application.OpenURL("http://m.cafe.naver.com/minimonmasters");
					break;
				}

			case Constants.Language.English:
				{
					Application.OpenURL("https://www.facebook.com/pages/Minimon-Masters/1684745098420841?view_public_for=1684745098420841");
					break;
				}

			case Constants.Language.Japanese:
				{
					Application.OpenURL("https://www.facebook.com/pages/%E3%83%9F%E3%83%8B%E3%83%A2%E3%83%B3%E3%83%9E%E3%82%B9%E3%82%BF%E3%83%BC%E3%82%BA/918267764903522?view_public_for=918267764903522 ");
					break;
				}

			case Constants.Language.Chinese_TC:
				{
					Application.OpenURL("https://www.facebook.com/pages/%E8%BF%B7%E4%BD%A0%E6%80%AA%E7%8D%B8%E5%85%B5%E5%9C%98/1604920513090521?view_public_for=1604920513090521");
					break;
				}

			case Constants.Language.Chinese_SC:
				{
					Application.OpenURL("https://www.facebook.com/pages/%E8%BF%B7%E4%BD%A0%E6%80%AA%E7%8D%B8%E5%85%B5%E5%9C%98/1604920513090521?view_public_for=1604920513090521");
					break;
				}

			default:
				{
					Application.OpenURL("https://www.facebook.com/pages/Minimon-Masters/1684745098420841?view_public_for=1684745098420841");
					break;
				}
		}
	}

	/// <summary>
	/// Copies the label text, which Open filled from AccountManager.Guid, then confirms with a
	/// popup.
	/// </summary>
	public void OnClickGuidCopyBoard()
	{
		AndroidManager.GetInstance().CopyClipBoard(m_lblGuid.text);
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Copy_Clipboard),
					PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
	}

	/// <summary>
	/// The flag blocks a second link request, Google or Facebook, until this one's callback or an
	/// app resume clears it.
	/// </summary>
	public void OnClickGoogleLogin()
	{
		if (isRequestedLogin)
			return;

		isRequestedLogin = true;
		DalvoFen.Instance.AddAuthWithLogoutOption(new AuthInfo().setGooglePlus(), true, CB_OnAddGoogleAuthSuccess, OnFailureGoogle);
	}

	public void OnClickFacebookLogin()
	{
		if (isRequestedLogin)
			return;

		isRequestedLogin = true;
		DalvoFen.Instance.AddAuthWithLogoutOption(new AuthInfo().setFacebook(), true, CB_OnAddFacebookAuthSuccess, OnFailureFacebook);
	}

	/// <summary>
	/// Clears the flag first so the user can retry after the error notice.
	/// </summary>
	public void OnFailureGoogle(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		isRequestedLogin = false;
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);

	}

	public void OnFailureFacebook(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		isRequestedLogin = false;
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
	}

	/// <summary>
	/// Clears the flag and recomputes the buttons from DalvoFen.IsGuest. The join-achievement
	/// request and analytics event run only when AchievementManager.IsAccountChange is false. The
	/// analytics amount is the join achievement's Reward1Value and is skipped if that achievement
	/// is not found.
	/// </summary>
	public void CB_OnAddGoogleAuthSuccess()
	{
		isRequestedLogin = false;
		ChangeButtonActive(DalvoFen.Instance.IsGuest);
		
		if (!MonoSingleton<AchievementManager>.Instance.IsAccountChange)
		{
			MonoSingleton<NetworkManager>.Instance.RequestJoinSeltariaAchievement();

			AchievementInfo info = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(Constants.SeltariaJoinAchievementID);
			if (info != null)
			{
				MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.GoogleAuth, info.Reward1Value);
			}
		}
	}

	/// <summary>
	/// Same flow as the Google callback, with the event tagged FacebookAuth.
	/// </summary>
	public void CB_OnAddFacebookAuthSuccess()
	{
		isRequestedLogin = false;
		ChangeButtonActive(DalvoFen.Instance.IsGuest);
		
		if (!MonoSingleton<AchievementManager>.Instance.IsAccountChange)
		{
			MonoSingleton<NetworkManager>.Instance.RequestJoinSeltariaAchievement();

			AchievementInfo info = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(Constants.SeltariaJoinAchievementID);
			if (info != null)
			{
				MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.FacebookAuth, info.Reward1Value);
			}
		}
	}

	/// <summary>
	/// Only resume (pauseStatus false) clears the link flag; pausing changes nothing.
	/// </summary>
	public void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{ }
		else
		{
			isRequestedLogin = false;
		}
	}

	#region Interface

	/// <summary>
	/// The paths are fixed. A missing node makes GetComponent throw, except the skill-camera
	/// toggle, which is optional and null-checked here and at every use.
	/// </summary>
	protected override void Init()
	{
		base.Init();

		Transform trans = this.transform;
		m_sldBGM = trans.Find("Root/TabOption/SliderSoundBG").GetComponent<UISlider>();
		m_sldSFX = trans.Find("Root/TabOption/SliderSoundFX").GetComponent<UISlider>();
		m_tgBGM = trans.Find("Root/TabOption/ToggleSoundBG").GetComponent<UIToggle>();
		m_tgSFX = trans.Find("Root/TabOption/ToggleSoundFX").GetComponent<UIToggle>();
		m_tgSendPush = trans.Find("Root/TabOption/ToggleGamePush").GetComponent<UIToggle>();
		m_tgSpeechBalloon = trans.Find("Root/TabOption/ToggleTalkBox").GetComponent<UIToggle>();
		m_tgStopVibration = trans.Find("Root/TabOption/ToggleVibration").GetComponent<UIToggle>();
		m_tgLowSpecMode = trans.Find("Root/TabOption/ToggleLowSpec").GetComponent<UIToggle>();

		var skill = trans.Find("Root/TabOption/ToggleSkillCameraDirection");
		if (skill != null)
		{
			m_tgSkillZoomIn = skill.GetComponent<UIToggle>();
		}

		// Five slots, four filled. Open compares each index with (int)Language, so slot order must
		// follow Constants.Language order. Unfilled slots are skipped by the null check in Open.
		m_tgLanguage = new UIToggle[5];
		m_tgLanguage[0] = trans.Find("Root/TabLanguage/ToggleKorean").GetComponent<UIToggle>();
		m_tgLanguage[1] = trans.Find("Root/TabLanguage/ToggleEnglish").GetComponent<UIToggle>();
		m_tgLanguage[2] = trans.Find("Root/TabLanguage/ToggleJapanese").GetComponent<UIToggle>();
		m_tgLanguage[3] = trans.Find("Root/TabLanguage/ToggleChinese").GetComponent<UIToggle>();

		// m_PopupSecedeWindow and WithdrawConfirmWindow are both read from the "PopupSecedeWindow"
		// node, as two component types.
		m_PopupSecedeWindow = trans.Find("PopupSecedeWindow").GetComponent<PopupSecedeWindow>();
		m_MemberJoinWindow = trans.Find("MemberJoinWindow").GetComponent<MemberJoinWindow>();
		m_DeviceChangeWindow = trans.Find("MobileChangeWindow").GetComponent<DeviceChangeWindow>();
		m_btnLogOut = trans.Find("Root/TabInfo/ButtonLogout").GetComponent<UIButton>();
		m_btnWithdraw = trans.Find("Root/TabInfo/ButtonSecede").GetComponent<UIButton>();
		m_btnAddAuth = trans.Find("Root/TabInfo/ButtonJoin").GetComponent<UIButton>();
		m_btnHungryApp = trans.Find("Root/TabInfo/ButtonHungryapp").GetComponent<UIButton>();
		m_btnInven = trans.Find("Root/TabInfo/ButtonInven").GetComponent<UIButton>();
		m_btnDeviceChange = trans.Find("Root/TabInfo/ButtonChange").GetComponent<UIButton>();
		m_btnCoupon = trans.Find("Root/TabInfo/ButtonCupon").GetComponent<UIButton>();
		m_lblGuid = trans.Find("Root/TabInfo/UserInfo/LabelMemberID").GetComponent<UILabel>();
		m_lblVersion = trans.Find("Root/TabInfo/UserInfo/LabelVer").GetComponent<UILabel>();

		// These overlays mark platforms the logged-in account already has linked;
		// ChangeButtonActive shows or hides them.
		m_BlockFacebookLogin = trans.Find("Root/TabInfo/ButtonFacebook/Block");
		m_BlockGoogleLogin = trans.Find("Root/TabInfo/ButtonGoogle/Block");

		// Init assigns these public fields by path, replacing any value set on the component
		// beforehand.
		WithdrawConfirmWindow = trans.Find("PopupSecedeWindow").GetComponent<WithdrawConfirmWindow>();
		WithdrawMonthlyRefundWindow = trans.Find("PopupSecedePremiumWindow").GetComponent<WithdrawMonthlyRefundWindow>();
		WithdrawRefundWindow = trans.Find("PopupSecedeCashWindow").GetComponent<WithdrawRefundWindow>();

		m_ProvisionWindow = trans.Find("ProvisionWindow").GetComponent<ProvisionWindow>();
	}

	/// <summary>
	/// Returns before base.Open in visit mode, so the window does not open at all. Outside a lobby
	/// scene GetComponent gives null and the lobby step is skipped.
	/// </summary>
	public override void Open()
	{
		LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobby != null)
		{
			if (lobby.IsVisit)
				return;
			lobby.Hide();
		}

		base.Open();

		// Widgets are filled after base.Open from the managers' current values, so they reflect
		// settings changed elsewhere since the last Open.
		m_sldBGM.value = MonoSingleton<SoundManager>.Instance.BGMVolume;
		m_sldSFX.value = MonoSingleton<SoundManager>.Instance.SFXVolume;
		m_tgBGM.value = MonoSingleton<SoundManager>.Instance.BGM;
		m_tgSFX.value = MonoSingleton<SoundManager>.Instance.SFX;
		m_tgSendPush.value = MonoSingleton<SettingManager>.Instance.PushService;
		m_tgSpeechBalloon.value = MonoSingleton<SettingManager>.Instance.SpeechBalloon;
		m_tgStopVibration.value = MonoSingleton<SettingManager>.Instance.VibrateAtStageFinish;
		m_tgLowSpecMode.value = MonoSingleton<SettingManager>.Instance.LowSpecMode;
		if (m_tgSkillZoomIn != null)
		{
			m_tgSkillZoomIn.value = MonoSingleton<SettingManager>.Instance.InGameZoomInOut;
		}

		// Marks the toggle whose index equals the current language and clears every other filled
		// slot.
		int language = (int)MonoSingleton<UIManager>.Instance.Language;
		for (int i = 0; i < (int)(Constants.Language.Count); ++i)
		{
			if (m_tgLanguage[i] == null)
				continue;

			if (i == language)
				m_tgLanguage[i].value = true;
			else
				m_tgLanguage[i].value = false;
		}

		m_lblVersion.text = MonoSingleton<GameManager>.Instance.GameVersionName;

		// Button visibility is recomputed on every Open from DalvoFen's guest state and linked
		// platform ids.
		ChangeButtonActive(DalvoFen.Instance.IsGuest);
		m_lblGuid.text = MonoSingleton<AccountManager>.Instance.Guid.ToString();

		if (MonoSingleton<UIManager>.Instance.AccountWindow != null)
			MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);

		RefreshCommunityButton();
		
		// Captured here and compared in Close to decide whether to notify the server of a language
		// change.
		m_LastLanguage = MonoSingleton<SettingManager>.Instance.Language;
		// The coupon button is hidden when NetworkManager.IsReview is true.
		m_btnCoupon.gameObject.SetActive(MonoSingleton<NetworkManager>.Instance.IsReview ? false : true);
	}

	/// <summary>
	/// Called on Open and after each language button.
	/// </summary>
	private void RefreshCommunityButton()
	{
		m_btnHungryApp.gameObject.SetActive(MonoSingleton<UIManager>.Instance.Language == Constants.Language.Korean ? true : false);
		m_btnInven.gameObject.SetActive(MonoSingleton<UIManager>.Instance.Language == Constants.Language.Korean ? true : false);
	}

	/// <summary>
	/// Guests see device change and no logout; linked accounts see the reverse. Add-auth is always
	/// hidden. Withdraw shows only for a non-guest whose Country is exactly "KR". A Block overlay
	/// shows when that platform id is non-empty and not "0"; e.g. FacebookId "0" hides it and
	/// "12345" shows it.
	/// </summary>
	public void ChangeButtonActive(bool bGuest)
	{
		m_btnDeviceChange.gameObject.SetActive(bGuest);
		m_btnLogOut.gameObject.SetActive(!bGuest);
		m_btnAddAuth.gameObject.SetActive(false);
		
		if (MonoSingleton<SettingManager>.Instance.Country == "KR")
		{
			m_btnWithdraw.gameObject.SetActive(!bGuest);
		}
		else
		{
			m_btnWithdraw.gameObject.SetActive(false);
		}

		PlatformIdInfo platformInfo = DalvoFen.Instance.LoggedInPlatformId;
		m_BlockFacebookLogin.gameObject.SetActive((string.IsNullOrEmpty(platformInfo.FacebookId) || platformInfo.FacebookId == "0") ? false : true);
		m_BlockGoogleLogin.gameObject.SetActive((string.IsNullOrEmpty(platformInfo.GooglePlusId) || platformInfo.GooglePlusId == "0") ? false : true);
	}

	/// <summary>
	/// Order: sound settings are saved, the language change is sent only if it differs from the
	/// value stored in Open, the lobby is shown, and with push off NativeManager.Clear runs.
	/// base.Close comes last.
	/// </summary>
	public override void Close()
	{
		SaveOption();

		if (m_LastLanguage != MonoSingleton<SettingManager>.Instance.Language)
		{
			MonoSingleton<NetworkManager>.Instance.ChangeLanguage();
		}

		LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		// Uses Unity's object-to-bool test, which is false for null and for destroyed objects.
		if (lobby)
		{
			lobby.Show();
		}

		if(!MonoSingleton<SettingManager>.Instance.PushService)
		{
			NativeManager.Clear();
		}

		base.Close();
	}

	private void SaveOption()
	{
		MonoSingleton<SoundManager>.Instance.SaveSoundOption();
	}

	/// <summary>
	/// Slider and toggle handlers write to the managers at once. Sound settings are persisted only
	/// in Close through SaveOption.
	/// </summary>
	public void OnValueChangeBGM()
	{
		MonoSingleton<SoundManager>.Instance.BGMVolume = m_sldBGM.value;
	}

	public void OnValueChangeSFX()
	{
		MonoSingleton<SoundManager>.Instance.SFXVolume = m_sldSFX.value;
	}

	public void OnToggleBGM()
	{
		MonoSingleton<SoundManager>.Instance.BGM = m_tgBGM.value;
	}

	public void OnToggleSFX()
	{
		MonoSingleton<SoundManager>.Instance.SFX = m_tgSFX.value;
	}

	/// <summary>
	/// Push and low-spec mode go through GameManager setters rather than setting a SettingManager
	/// property directly.
	/// </summary>
	public void OnToggleSendPush()
	{
		MonoSingleton<GameManager>.Instance.SetPushService(m_tgSendPush.value);
	}

	public void OnToggleSpeechBalloon()
	{
		MonoSingleton<SettingManager>.Instance.SpeechBalloon = m_tgSpeechBalloon.value;
	}

	public void OnToggleVibration()
	{
		MonoSingleton<SettingManager>.Instance.VibrateAtStageFinish = m_tgStopVibration.value;
	}

	public void OnToggleLowSpecMode()
	{
		MonoSingleton<GameManager>.Instance.SetLowSpecMode(m_tgLowSpecMode.value);
	}

	/// <summary>
	/// Null-checked because the skill toggle is optional in Init.
	/// </summary>
	public void OnToggleSkillZoomIn()
	{
		if (m_tgSkillZoomIn != null)
		{
			MonoSingleton<SettingManager>.Instance.InGameZoomInOut = m_tgSkillZoomIn.value;
		}
	}

	/// <summary>
	/// Called by name from the logout popup.
	/// </summary>
	private void CB_LogOut()
	{
		MonoSingleton<GameManager>.Instance.Logout();
	}

	/// <summary>
	/// With a non-null DailyPromotion, the monthly refund window opens instead of withdrawing at
	/// once.
	/// </summary>
	public void CB_Withdraw()
	{
		// 프로모션에 가입되어 있는지 체크
		if (MonoSingleton<PromotionManager>.Instance.DailyPromotion != null)
		{
			WithdrawMonthlyRefundWindow.Open();
		}
		else
		{
			MonoSingleton<GameManager>.Instance.Widthraw();
		}
	}
	#endregion

	/// <summary>
	/// All assigned in Init by path; every field except m_tgSkillZoomIn is required to exist.
	/// </summary>
	UISlider m_sldBGM;
	UISlider m_sldSFX;
	UIToggle m_tgBGM;
	UIToggle m_tgSFX;
	UIToggle m_tgSendPush;
	UIToggle m_tgSpeechBalloon;
	UIToggle m_tgStopVibration;
	UIToggle m_tgLowSpecMode;
	UIToggle m_tgSkillZoomIn;
	UIToggle[] m_tgLanguage;

	PopupSecedeWindow m_PopupSecedeWindow;
	MemberJoinWindow m_MemberJoinWindow;
	DeviceChangeWindow m_DeviceChangeWindow;
	ProvisionWindow m_ProvisionWindow;

	UIButton m_btnLogOut;
	UIButton m_btnWithdraw;
	UIButton m_btnAddAuth;
	UIButton m_btnHungryApp;
	UIButton m_btnInven;
	UIButton m_btnDeviceChange;
	UIButton m_btnCoupon;
	Transform m_BlockFacebookLogin;
	Transform m_BlockGoogleLogin;

	UILabel m_lblGuid;
	UILabel m_lblVersion;

	public WithdrawConfirmWindow WithdrawConfirmWindow;
	public WithdrawMonthlyRefundWindow WithdrawMonthlyRefundWindow;
	public WithdrawRefundWindow WithdrawRefundWindow;
}
