/*
 * Handles the login screen. Guest login goes through the DalvoFen, and on success the returned
 * Seltaria credentials are handed to the AccountManager before the NetworkManager is asked for a
 * game-server account login. Other buttons switch the LoginWindow to join or password-reset mode
 * or open the nested guest-code window. Platform failures are shown through the UIManager.
 */
using System.Collections.Generic;

public class MemberLoginWindow : BaseWindow
{
	private GuestCodeWindow m_GuestCodeWindow;

	private string LogTag = "MemberLoginWindow : {0}";

	protected override void Init()
	{
		base.Init();
		m_GuestCodeWindow = base.transform.Find("Root/MobileChangeWindow").GetComponent<GuestCodeWindow>();
	}

	public override void Open()
	{
		base.Open();
	}

	public void OnClickSaveEmail()
	{
	}

	public void OnClickLogin()
	{
	}

	public void OnClickGuestLogin()
	{
		// The DalvoFen's auto-login setting decides whether the guest login is sent as a direct
		// login.
		bool isDirectLogin = Seltaria.DalvoFen.Instance.IsEnableAutoLogin;
		Seltaria.DalvoFen.Instance.Login(isDirectLogin, new Seltaria.AuthInfo().setGuest(), CB_OnGuestLoginSuccess, CB_OnFailure);
	}

	/// <summary>
	/// Both success paths store the Seltaria uid, timestamp and token first, then send the game server
	/// login built from those stored values.
	/// </summary>
	public void CB_OnLoginSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		// The uid and timestamp arrive as int and are cast to uint, so a negative value wraps,
		// e.g. -1 becomes 4294967295.
		MonoSingleton<AccountManager>.Instance.SetSeltariaInfo((uint)uid, (uint)timestamp, authToken);
		MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp, MonoSingleton<AccountManager>.Instance.AuthToken, (uint)ProtoTypes.PLATFORM_TYPE.PLATFORM_TYPE_ANDROID);
	}

	public void CB_OnGuestLoginSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<AccountManager>.Instance.SetSeltariaInfo((uint)uid, (uint)timestamp, authToken);
		MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp, MonoSingleton<AccountManager>.Instance.AuthToken, (uint)ProtoTypes.PLATFORM_TYPE.PLATFORM_TYPE_ANDROID);
	}

	public void CB_OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
	}

	public void CB_OnLoginCancelUnregisterSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		// Only confirms the cancelled withdrawal; the returned credentials are not stored and no
		// game login is sent.
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_CancelWithdrawComplete), PopupWindow.PopupType.OK);
	}

	public void OnClickJoinSeltaria()
	{
		MonoSingleton<UIManager>.Instance.LoginWindow.ChangeMode(LoginWindow.Mode.SeltariaJoin);
	}

	public void OnClickFindPW()
	{
		MonoSingleton<UIManager>.Instance.LoginWindow.ChangeMode(LoginWindow.Mode.FindPW);
	}

	public void OnClickGuestCode()
	{
		// The open check keeps repeated clicks from calling Open on a guest-code window that is
		// already showing.
		if (!m_GuestCodeWindow.IsOpen())
		{
			m_GuestCodeWindow.Open();
		}
	}
}
