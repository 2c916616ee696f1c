/*
 * Drives the login screen: it shows asset download progress, waits for the terms agreement, then
 * logs in through DalvoFen (saved auto-login, guest, Google or Facebook) and passes the result to
 * the game's managers and server. Progress arrives through SetDownLoadProgress and
 * NoticeDownLoadCondition, and DownloadComplete either starts LoginProcess or switches to
 * Provision mode first. A successful login ends in LoginSuccess, which stores the account and
 * currency and then requests the game-server login. Failures go through a per-provider handler
 * into FailedProcess. ChangeMode opens and closes the provision, member login and nickname windows
 * for each step, and isRequestedLogin is shared by the guest, Google and Facebook buttons so their
 * requests cannot overlap.
 */
using Seltaria;
using Seltaria.Callback;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoginWindow : BaseWindow
{
	/// <summary>
	/// Steps handled by ChangeMode; Default and Count change no window.
	/// </summary>
	public enum Mode
	{
		Default,
		Provision,
		SeltariaLogin,
		SeltariaJoin,
		MakeNick,
		FindPW,
		LoginComplete,
		Count
	}
	/// <summary>
	/// Guards against a second login request while one is in flight; cleared on success, on any
	/// failure and when the app resumes.
	/// </summary>
	private bool isRequestedLogin;
	private LoginWindow.Mode m_Mode;
	private UIInput m_Input;
	private GameObject m_LoginPopupWindow;
	private GameObject m_StartButton;
	private GameObject m_ProgressWindow;
	private UISlider m_slLoading;
	private UILabel m_lblLoading;
	private UILabel m_lblLoadingHint;
	/// <summary>
	/// Compared in CheckAssetBundleDownloadComplete; only SetDownLoadProgress writes it (always to
	/// 0), so the label refreshes whenever progress is above 0.
	/// </summary>
	private int m_nDownLimtPercent;
	private int m_nDownloadPercent;
	private MemberLoginWindow m_MemberLoginWindow;
	private ProvisionWindow m_ProvisionWindow;
	private MemberNickNameMakeWindow m_MemberNickNameMakeWindow;
	private string LogTag = "LoginWindow : {0}";
	/// <summary>
	/// Selects which cancel-withdraw method FailedProcess hands to the withdraw-cancel popup.
	/// </summary>
	enum LoginType
	{
		Guest,
		Google,
		Facebook
	}
	public void OnClickFacebookLogin()
	{
		if (isRequestedLogin) return;
		isRequestedLogin = true;
		MonoSingleton<UIManager>.Instance.ShowIndicator();
		// Every provider reports success to LoginSuccess, but each has its own failure handler so
		// FailedProcess knows which account type to restore.
		DalvoFen.Instance.Login(false, new AuthInfo().setFacebook(), new Seltaria.Callback.OnLoginSuccess(this.LoginSuccess), new Seltaria.Callback.OnFailure(this.LoginFacebookFailure));
	}
	public void OnClickGoogleLogin()
	{
		if (isRequestedLogin) return;
		isRequestedLogin = true;
		MonoSingleton<UIManager>.Instance.ShowIndicator();
		DalvoFen.Instance.Login(false, new AuthInfo().setGooglePlus(), new Seltaria.Callback.OnLoginSuccess(this.LoginSuccess), new Seltaria.Callback.OnFailure(this.LoginGoogleFailure));
	}

	private void OnClickGuestLogin()
	{
		if (isRequestedLogin) return;
		isRequestedLogin = true;
		MonoSingleton<UIManager>.Instance.ShowIndicator();
		// Stored login info is cleared before TryAutoLogin; a -728 failure from it is answered in
		// LoginFailure by logging in as a new guest.
		Seltaria.DalvoFen.Instance.ClearLocalLoginInfo();
		Seltaria.DalvoFen.Instance.TryAutoLogin(new Seltaria.Callback.OnLoginSuccess(this.LoginSuccess),
										   new Seltaria.Callback.OnFailure(this.LoginFailure));
	}
	public void LoginSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		isRequestedLogin = false;
		MonoSingleton<UIManager>.Instance.StopIndicator();
		// A different account from the one stored locally wipes the local settings before the new
		// UserID is saved; the same account keeps them.
		if (MonoSingleton<SettingManager>.Instance.UserID != uid)
		{
			MonoSingleton<SettingManager>.Instance.Reset();
			MonoSingleton<SettingManager>.Instance.UserID = uid;
		}

		MonoSingleton<AnalyticsManager>.Instance.Connect();

		// AccountManager must hold uid, timestamp and token before RequestAccountLogin below,
		// which reads them back from there.
		MonoSingleton<AccountManager>.Instance.SetSeltariaInfo((uint)uid, (uint)timestamp, authToken);

		// A missing cash key leaves its object null, which Convert.ToUInt32 turns into 0, so an
		// absent currency counts as zero in the sum below.
		object stepboxFreeCash;
		if (!otherInfos.TryGetValue("free_cash", out stepboxFreeCash))
		{
		}

		object stepboxPaidCash;
		if (!otherInfos.TryGetValue("paid_cash", out stepboxPaidCash))
		{
		}

		object stepboxBonusCash;
		if (!otherInfos.TryGetValue("bonus_cash", out stepboxBonusCash))
		{
		}
		object locale;
		if (!otherInfos.TryGetValue("locale", out locale))
		{
		}
		object total_Payment;
		if (!otherInfos.TryGetValue("total_payments", out total_Payment))
		{
		}
		else
		{
			// Total_Payment is only overwritten when the server sends it; otherwise the earlier
			// value stays.
			MonoSingleton<AccountManager>.Instance.Total_Payment = total_Payment;

		}

		// If the server sent no "locale" entry, locale stays null and the country becomes empty.
		MonoSingleton<SettingManager>.Instance.Country = Convert.ToString(locale);


		uint serverCash = 0;

		// Example: free 100, paid 50 and bonus 0 give 150. If any value fails to convert, the
		// exception is swallowed and serverCash stays 0, so the gem balance set below becomes 0.
		try
		{
			serverCash = Convert.ToUInt32(stepboxFreeCash) + Convert.ToUInt32(stepboxPaidCash) + Convert.ToUInt32(stepboxBonusCash);
		}
		catch (Exception)
		{
		}

		// 로컬 cash를 0으로 초기화 한 후 서버 cash를 더한다.
		MonoSingleton<AccountManager>.Instance.InitCrystal();
		MonoSingleton<AccountManager>.Instance.IncreaseCurrency(WelviVik.EPriceType.EPT_GEM, serverCash);

		// Login
		MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp, MonoSingleton<AccountManager>.Instance.AuthToken,
																   (uint)ProtoTypes.PLATFORM_TYPE.PLATFORM_TYPE_ANDROID, 2, string.Empty, false);

		// 지표를 위해 OtherInfo를 넘겨준다
		MonoSingleton<SeltariaManager>.Instance.LogOtherInfos(otherInfos);

		// Push arrived callback
		DalvoFen.Instance.SetPushArrivedCallback(new OnPushCallback(MonoSingleton<SeltariaManager>.Instance.OnPushCallback));
		// Purchase callback
		DalvoFen.Instance.SetPurchaseCashCallback(new OnPurchaseCashResult(SeltariaManager.OnPurchaseCash));
	}
	/// <summary>
	/// Failure handler for the guest button and for saved auto-login.
	/// </summary>
	public void LoginFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		isRequestedLogin = false;
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
		// 로그인 실패시 계정연동 창으로 이동한다.
		// 단, 비회원 계정 자체가 없을 경우 비회원 신규 계정을 생성한다.
		if (errorCode == -728)
		{
			// Same handlers as the first attempt, so a failing retry comes back here;
			// FailedProcess is skipped, so the indicator stays up until that second callback.
			Seltaria.DalvoFen.Instance.Login(false, new AuthInfo().setGuest(null), new Seltaria.Callback.OnLoginSuccess(this.LoginSuccess),
			  new Seltaria.Callback.OnFailure(this.LoginFailure));
			return;
		}
		FailedProcess(errorCode, otherInfos, LoginType.Guest);
	}

	/// <summary>
	/// Like the guest path, the Google and Facebook failure handlers clear isRequestedLogin first,
	/// so every login button works again on the returned login window.
	/// </summary>
	public void LoginFacebookFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		isRequestedLogin = false;
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
		FailedProcess(errorCode, otherInfos, LoginType.Facebook);
	}

	public void LoginGoogleFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		isRequestedLogin = false;
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
		FailedProcess(errorCode, otherInfos, LoginType.Google);
	}

	/// <summary>
	/// Shared end of all three failure handlers: stops the indicator, clears stored login info and
	/// logs the extra data before choosing a popup or the login window.
	/// </summary>
	private void FailedProcess(int errorCode, Dictionary<string, object> otherInfos, LoginType type)
	{
		// Name of the method on this gameObject given to the withdraw popup as its yes action;
		// each name below matches one of the CB_Cancel methods.
		string yesCallBack = string.Empty;
		MonoSingleton<UIManager>.Instance.StopIndicator();
		Seltaria.DalvoFen.Instance.ClearLocalLoginInfo();
		MonoSingleton<SeltariaManager>.Instance.LogOtherInfos(otherInfos);
		switch (type)
		{
			case LoginType.Guest:
				yesCallBack = "CB_CancelWithdraw";
				break;

			case LoginType.Google:
				yesCallBack = "CB_CancelGoogleWithdraw";
				break;

			case LoginType.Facebook:
				yesCallBack = "CB_CancelFacebookWithdraw";
				break;

			default:
				break;
		}

		// For this code with a "status" entry, exactly one of three popups is shown and the method
		// returns; any other code, or no "status", falls through to SeltariaLogin and the member
		// login window opens.
		if (errorCode == -130)
		{
			object status, left, message;
			string timeStrStatus = null;

			if (otherInfos.TryGetValue("status", out status))
			{
				timeStrStatus = status as string;

				//해당 정보는 존재하기에 else는 넣지않았습니다.
				if (timeStrStatus.Equals("unregistered"))
				{
					object time;

					if (!otherInfos.TryGetValue("timeleft", out time))
					{
					}

					// Example: timeleft 90000 seconds gives 90000 / 86400 = 1 day and (90000 %
					// 86400) / 3600 = 1 hour. A missing "timeleft" leaves time null, which
					// converts to 0.
					var timeleftStatus_1 = Convert.ToInt32(time);
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(
						 MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CancelWithdrawRequest, Constants.Language.Count), timeleftStatus_1 / 86400,
						 (timeleftStatus_1 % 86400) / 3600),
						  PopupWindow.PopupType.WithdrawCancel, gameObject, yesCallBack);
				}
				else if (otherInfos.TryGetValue("message", out message) && otherInfos.TryGetValue("timeleft", out left))
				{
					// Any status other than "unregistered" with both "message" and "timeleft"
					// shows the block reason with the same day and hour split.
					var timeleftStatus = Convert.ToInt32(left);
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(
						 MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_BlockUserReason, Constants.Language.Count), message, timeleftStatus / 86400,
						 (timeleftStatus % 86400) / 3600));
				}
				else
				{
					// Reached when the status is not "unregistered" and "message" or "timeleft" is
					// absent.
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(
						 MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_BlockUser, Constants.Language.Count));
				}

				return;
			}
		}
		ChangeMode(Mode.SeltariaLogin);
	}

	/// <summary>
	/// Unity calls this with false when the app resumes; clearing the guard then lets a login
	/// button start a new request.
	/// </summary>
	public void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus == true)
		{

		}
		else
		{
			// 홈런 불안정으로 인해 넣은 코드
			isRequestedLogin = false;
		}
	}

	/// <summary>
	/// Children are found by hierarchy path, so a renamed or moved child makes Find return null and
	/// the following access throw. The start button stays hidden until StartButtonOn.
	/// </summary>
	protected override void Init()
	{
		base.Init();

		m_Input = transform.Find("LoginPopupWindow/Pop_BackBoard/UserName_Input").GetComponent<UIInput>();
		m_LoginPopupWindow = transform.FindChild("LoginPopupWindow").gameObject;
		m_ProgressWindow = transform.FindChild("ProgressWindow").gameObject;
		m_slLoading = transform.Find("ProgressWindow/Slider").GetComponent<UISlider>();
		m_lblLoading = transform.Find("ProgressWindow/LabelLoading").GetComponent<UILabel>();
		m_lblLoadingHint = transform.Find("ProgressWindow/LabelText").GetComponent<UILabel>();
		m_StartButton = transform.FindChild("StartButton").gameObject;
		m_MemberLoginWindow = transform.Find("MemberLoginWindow").GetComponent<MemberLoginWindow>();
		m_ProvisionWindow = transform.FindChild("ProvisionWindow").GetComponent<ProvisionWindow>();
		m_MemberNickNameMakeWindow = transform.Find("MemberNickNameMakeWindow").GetComponent<MemberNickNameMakeWindow>();

		// 타이틀 시작 버튼
		m_StartButton.SetActive(false);
	}

	/// <summary>
	/// LoginProcess checks IsInitDalvoFen before using the platform.
	/// </summary>
	private void Start()
	{
		// SELTARIA 초기화
		MonoSingleton<SeltariaManager>.Instance.InitDalvoFen();
	}

	/// <summary>
	/// Reached from CheckAssetBundleDownloadComplete at 100 percent; a stored agreement skips the
	/// terms step.
	/// </summary>
	public void DownloadComplete()
	{
		m_lblLoadingHint.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UpdateComplete, Constants.Language.Count);

		// 약관에 동의했는지 확인
		if (MonoSingleton<SettingManager>.Instance.AcceptProvision)
		{
			AcceptProvision();
		}
		else
		{
			ChangeMode(Mode.Provision);
		}
	}

	/// <summary>
	/// If DalvoFen is not initialised, this yields a single frame (an if, not a loop) and then
	/// continues. With auto-login available the result goes to LoginSuccess or LoginFailure;
	/// otherwise the member login window opens.
	/// </summary>
	private IEnumerator LoginProcess()
	{
		if (!MonoSingleton<SeltariaManager>.Instance.IsInitDalvoFen)
		{
			yield return null;
		}

		if (DalvoFen.Instance.IsEnableAutoLogin)
		{

			MonoSingleton<UIManager>.Instance.ShowIndicator();
			Seltaria.DalvoFen.Instance.TryAutoLogin(new Seltaria.Callback.OnLoginSuccess(this.LoginSuccess),
										   new Seltaria.Callback.OnFailure(this.LoginFailure));
		}
		else
		{
			ChangeMode(Mode.SeltariaLogin);
		}
	}

	/// <summary>
	/// Also called from ChangeMode for languages that skip the terms window.
	/// </summary>
	public void AcceptProvision()
	{
		StartCoroutine(LoginProcess());
	}

	/// <summary>
	/// /////// 로그인 구간 ///////
	/// </summary>
	public void ShowLoginButton()
	{
		m_LoginPopupWindow.SetActive(true);
		// A stored UserID of 0 means none, so the field is prefilled only for nonzero IDs.
		if (MonoSingleton<SettingManager>.Instance.UserID != 0)
			m_Input.value = MonoSingleton<SettingManager>.Instance.UserID.ToString();
	}
	/// <summary>
	/// Manual ID login: input shorter than 9 characters, numeric and above 0 is accepted, so
	/// "12345" becomes UserID 12345, while "123456789" or "0" shows the invalid-ID popup; empty
	/// input does nothing.
	/// </summary>
	[Author("Jordan Lee", When = "2015/03/02", Reason = "LoginAvailable Not Use Anywhere")]
	private void Login()
	{
		// ID 이상 없나 체크
		if (!string.IsNullOrEmpty(m_Input.value))
		{
			if (m_Input.value.Length < 9 && Util.IsNumeric(m_Input.value) &&
				int.Parse(m_Input.value) > 0)
			{
				// ID가 이상이 없으면
				MonoSingleton<SettingManager>.Instance.UserID = int.Parse(m_Input.value);
				// Stores the typed ID with a fixed timestamp and token, which RequestAccountLogin
				// below reads back from AccountManager.
				MonoSingleton<AccountManager>.Instance.SetSeltariaInfo(uint.Parse(m_Input.value), 222, "autoToken");

				// 서버로 로그인 요청
				MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid,
																		   MonoSingleton<AccountManager>.Instance.TimeStamp,
																		   MonoSingleton<AccountManager>.Instance.AuthToken,
																		   (uint)ProtoTypes.PLATFORM_TYPE.PLATFORM_TYPE_ANDROID, 2, string.Empty, false);
			}
			else
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.
					GetUIString(StringTableId.UI_InputInvalidID, Constants.Language.Count));
				return;
			}

			// Only the accepted path reaches here; the invalid path returns with the popup still
			// open.
			m_LoginPopupWindow.SetActive(false);
		}
	}

	public void ShowNoticeWindow(string strNotice)
	{
	}

	void ReadNotice()
	{
	}

	/// <summary>
	/// At exactly 100 this calls DownloadComplete and then still refreshes the slider and label
	/// below.
	/// </summary>
	void CheckAssetBundleDownloadComplete()
	{
		if (m_nDownloadPercent == 100)
		{
			DownloadComplete();
		}

		if (m_nDownLimtPercent != m_nDownloadPercent)
		{
			m_slLoading.value = m_nDownloadPercent / 100f;
			m_lblLoading.text = string.Format("{0}%", m_nDownloadPercent);
		}
	}

	/// <summary>
	/// Set Downaload情報、説明
	/// </summary>
	/// <param name="str">Downaload情報,説明</param>
	public void NoticeDownLoadCondition(string str, float condition)
	{
		m_lblLoadingHint.text = str;
		// condition is a 0 to 1 fraction and the cast truncates, so 0.457 shows "45%" while the
		// slider gets 0.457 unchanged.
		m_nDownloadPercent = (int)(condition * 100);
		m_slLoading.value = condition;
		m_lblLoading.text = string.Format("{0}%", m_nDownloadPercent);
	}

	public void OnClickKakaoLogin()
	{
	}

	public void OnClickLogin()
	{
		Login();
	}

	public void OnClickTestSendAchievement()
	{
		// Sends a fixed achievement ID straight to the Android side.
		AndroidManager.GetInstance().SendToAndroidUnlockAchievement("achievement_try_with_friends005");
	}

	/// <summary>
	/// Set Download進捗状態情報を表示し、プログレスバー0%、ProgressWindowを表示する
	/// </summary>
	/// <param name="str"></param>
	public void SetDownLoadProgress(string str)
	{
		// Both counters restart at 0, so CheckAssetBundleDownloadComplete skips the refresh until
		// progress moves.
		m_nDownLimtPercent = 0;
		m_nDownloadPercent = 0;

		m_ProgressWindow.SetActive(true);

		m_slLoading.value = 0;
		m_lblLoading.text = "0%";
		m_lblLoadingHint.text = str;
	}

	public void OnClickNoticeOK()
	{
		ReadNotice();
	}

	public void OnClickStart()
	{
		// Players who have not completed the champion-select tutorial step go to character select;
		// all others go to the lobby.
		if (MonoSingleton<GameManager>.Instance.TutorialManager.IsCompleteStep(WelviVik.ETutorialID.ETID_SELECT_CHAMP) == false)
		{
			MonoSingleton<GameManager>.Instance.ChangeCharacterSelectScene();
		}
		else
		{
			MonoSingleton<GameManager>.Instance.ChangeLobbyScene();
		}
	}
	private IEnumerator SetDelayedProvisionWindow()
	{
		// Opens the terms window 0.1 seconds after the mode change rather than in the same frame.
		yield return new WaitForSeconds(0.1f);
		m_ProvisionWindow.Open();
	}
	public void ChangeMode(Mode mode)
	{
		// Stored before the switch, so the LoginComplete branch that recurses into MakeNick leaves
		// m_Mode as MakeNick.
		m_Mode = mode;

		switch (m_Mode)
		{
			case Mode.Default:
				break;
			case Mode.Provision:
				// Only Korean shows the terms window; other languages start LoginProcess directly.
				if (MonoSingleton<UIManager>.Instance.Language == Constants.Language.Korean)
				{
					StartCoroutine(SetDelayedProvisionWindow());
				}
				else
				{
					AcceptProvision();
				}
				break;
			case Mode.SeltariaLogin:
				if (m_ProvisionWindow != null) m_ProvisionWindow.Close();
				if (m_MemberLoginWindow != null) m_MemberLoginWindow.Open();
				break;
			case Mode.SeltariaJoin:
				if (m_MemberLoginWindow != null) m_MemberLoginWindow.Close();
				break;
			case Mode.FindPW:
				if (m_MemberLoginWindow != null) m_MemberLoginWindow.Close();
				break;
			case Mode.MakeNick:
				if (m_MemberLoginWindow != null) m_MemberLoginWindow.Close();
				if (m_MemberNickNameMakeWindow != null) m_MemberNickNameMakeWindow.Open();
				break;
			case Mode.LoginComplete:
				if (m_MemberLoginWindow != null) m_MemberLoginWindow.Close();
				if (m_MemberNickNameMakeWindow != null) m_MemberNickNameMakeWindow.Close();

				// An empty nickname reroutes to MakeNick, which opens the nickname window;
				// otherwise the notice is requested and opened and promotion info fetched.
				if (string.IsNullOrEmpty(MonoSingleton<AccountManager>.Instance.Nickname))
				{
					ChangeMode(Mode.MakeNick);
				}
				else
				{
					// 공지
					MonoSingleton<NetworkManager>.Instance.RequestNotice();
					MonoSingleton<NoticeManager>.Instance.OpenSeltariaNotice(MonoSingleton<PromotionManager>.Instance.Login_Notice);
					// Popup Event!!
					MonoSingleton<PromotionManager>.Instance.GetPromotionInfo();
				}
				break;
		}
	}

	public void StartButtonOn()
	{
		if (m_StartButton != null)
		{
			m_StartButton.SetActive(true);
		}
		// The start button is null-checked but the progress window is not.
		m_ProgressWindow.SetActive(false);
	}

	/// <summary>
	/// Named by FailedProcess as the yes action for guest accounts; the Facebook and Google
	/// versions below differ only in the AuthInfo. Success opens the restart popup, failure goes to
	/// SeltariaManager.OnFailure.
	/// </summary>
	public void CB_CancelWithdraw()
	{
		Seltaria.DalvoFen.Instance.LoginCancelUnregister(new AuthInfo().setGuest(), new OnLoginSuccess(CB_OnLoginCancelUnregisterSuccess), new Seltaria.Callback.OnFailure(MonoSingleton<SeltariaManager>.Instance.OnFailure));
	}

	public void CB_CancelFacebookWithdraw()
	{
		Seltaria.DalvoFen.Instance.LoginCancelUnregister(new AuthInfo().setFacebook(), new OnLoginSuccess(CB_OnLoginCancelUnregisterSuccess), new Seltaria.Callback.OnFailure(MonoSingleton<SeltariaManager>.Instance.OnFailure));
	}

	public void CB_CancelGoogleWithdraw()
	{
		Seltaria.DalvoFen.Instance.LoginCancelUnregister(new AuthInfo().setGooglePlus(), new OnLoginSuccess(CB_OnLoginCancelUnregisterSuccess), new Seltaria.Callback.OnFailure(MonoSingleton<SeltariaManager>.Instance.OnFailure));
	}

	public void CB_OnLoginCancelUnregisterSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		// ReStartGame is passed by name as both popup callbacks; it loads the intro scene.
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(
			 MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_CancelWithdrawComplete, Constants.Language.Count),
			  PopupWindow.PopupType.OK, gameObject, "ReStartGame", "ReStartGame");
	}

	private void ReStartGame()
	{
		MonoSingleton<GameManager>.Instance.ChangeIntroScene();
	}
}
