/*
 * Asks the DalvoFen to send a password-reset email for the typed address, and only an empty
 * address is rejected locally. On success a popup reports the sent email and the LoginWindow
 * returns to Seltaria login mode. Failures go to the UIManager's platform error notice.
 */
using System.Collections.Generic;

public class MemberPWSearchWindow : BaseWindow
{
	private UIInput m_InputEmail;

	protected override void Init()
	{
		base.Init();
		m_InputEmail = base.transform.Find("Root/InputUserEmail").GetComponent<UIInput>();
	}

	public void OnClickRequest()
	{
		if (string.IsNullOrEmpty(m_InputEmail.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourEmail), PopupWindow.PopupType.OK);
		}
		else
		{
			// Any non-empty text is sent as typed, with no local format check.
			Seltaria.DalvoFen.Instance.ForgotPassword(m_InputEmail.value, CB_OnForgotPasswordSuccess, CB_OnFailure);
		}
	}

	public void CB_OnForgotPasswordSuccess()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_SendEmail), PopupWindow.PopupType.OK);
		MonoSingleton<UIManager>.Instance.LoginWindow.ChangeMode(LoginWindow.Mode.SeltariaLogin);
	}

	public void CB_OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
	}

	public void OnClickBack()
	{
		MonoSingleton<UIManager>.Instance.LoginWindow.ChangeMode(LoginWindow.Mode.SeltariaLogin);
	}
}
