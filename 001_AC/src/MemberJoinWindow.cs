/*
 * Collects an email, a password and its confirmation, and sends them to the DalvoFen either as a
 * new Seltaria sign-up or as a credential added to the current account. Sign-up success tells the
 * user to log in again and switches the LoginWindow back to Seltaria login mode. A successful add
 * refreshes the OptionWindow buttons and closes this form. Failures from either request go to the
 * UIManager's platform error notice.
 */
using System.Collections.Generic;

/// <summary>
/// Sign-up and guest-linking form; both actions share the same three checks, in the same order,
/// before calling the DalvoFen.
/// </summary>
public class MemberJoinWindow : BaseWindow
{
	private UIInput m_InputEmail;

	private UIInput m_InputPW;

	private UIInput m_InputPWConfirm;

	/// <summary>
	/// Each input is found by its child path under Root, so renaming those objects in the prefab
	/// makes Find return null and the GetComponent call fail.
	/// </summary>
	protected override void Init()
	{
		base.Init();
		m_InputEmail = base.transform.Find("Root/InputUserEmail").GetComponent<UIInput>();
		m_InputPW = base.transform.Find("Root/InputUserPW").GetComponent<UIInput>();
		m_InputPWConfirm = base.transform.Find("Root/InputUserPWConfirm").GetComponent<UIInput>();
	}

	public void OnClickComplete()
	{
		if (string.IsNullOrEmpty(m_InputEmail.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourEmail), PopupWindow.PopupType.OK);
			return;
		}
		if (string.IsNullOrEmpty(m_InputPW.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourPassword), PopupWindow.PopupType.OK);
			return;
		}
		// An empty confirmation still reaches this check when the password is set, e.g. password
		// "abc" with confirm "" shows the retype popup.
		if (!m_InputPWConfirm.value.Equals(m_InputPW.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourPasswordAgain), PopupWindow.PopupType.OK);
			return;
		}
		// The AuthInfo gets the raw field text with no trimming, so any spaces typed around the
		// email or password are sent as they are.
		Seltaria.AuthInfo info = new Seltaria.AuthInfo().setSeltaria(m_InputEmail.value, m_InputPW.value);
		Seltaria.DalvoFen.Instance.SignupSeltaria(info, CB_OnSignupSeltariaSuccess, CB_OnFailure);
	}

	public void OnClickChangeAccount()
	{
		if (string.IsNullOrEmpty(m_InputEmail.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourEmail), PopupWindow.PopupType.OK);
		}
		else if (string.IsNullOrEmpty(m_InputPW.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourPassword), PopupWindow.PopupType.OK);
		}
		else if (!m_InputPWConfirm.value.Equals(m_InputPW.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourPasswordAgain), PopupWindow.PopupType.OK);
		}
		else
		{
			Seltaria.AuthInfo info = new Seltaria.AuthInfo().setSeltaria(m_InputEmail.value, m_InputPW.value);
			Seltaria.DalvoFen.Instance.AddAuth(info, CB_OnAddAuthSuccess, CB_OnFailure);
		}
	}

	/// <summary>
	/// The returned uid, timestamp and token are not stored; this window is not closed here, only
	/// the LoginWindow mode changes.
	/// </summary>
	public void CB_OnSignupSeltariaSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_JoinCompleteReLogin), PopupWindow.PopupType.OK);
		MonoSingleton<UIManager>.Instance.LoginWindow.ChangeMode(LoginWindow.Mode.SeltariaLogin);
	}

	public void CB_OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
	}

	public void CB_OnAddAuthSuccess()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_JoinComplete), PopupWindow.PopupType.OK);
		// The DalvoFen's IsGuest value, read after the add succeeds, decides which option buttons
		// are active.
		MonoSingleton<UIManager>.Instance.OptionWindow.ChangeButtonActive(Seltaria.DalvoFen.Instance.IsGuest);
		Close();
	}

	public void OnClickLobbyBack()
	{
		Close();
	}

	/// <summary>
	/// Unlike OnClickLobbyBack, this leaves the window open and only switches the LoginWindow mode.
	/// </summary>
	public void OnClickBack()
	{
		MonoSingleton<UIManager>.Instance.LoginWindow.ChangeMode(LoginWindow.Mode.SeltariaLogin);
	}
}
