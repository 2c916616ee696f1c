/*
 * Takes a password and, when it is not empty, asks the DalvoFen to unregister the account. An
 * empty password shows a prompt popup instead, and failures go to the UIManager's platform error
 * notice.
 */
using System.Collections.Generic;

public class PopupSecedeWindow : BaseWindow
{
	private UIInput m_inputPW;

	protected override void Init()
	{
		base.Init();
		m_inputPW = base.transform.Find("Root/InputText").GetComponent<UIInput>();
	}

	public void OnClickYes()
	{
		if (string.IsNullOrEmpty(m_inputPW.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Login_InputYourPassword), PopupWindow.PopupType.OK);
		}
		else
		{
			Seltaria.DalvoFen.Instance.Unregister(m_inputPW.value, CB_OnWithdrawSuccess, CB_OnFailure);
		}
	}

	public void OnClickNo()
	{
		Close();
	}

	public void CB_OnWithdrawSuccess()
	{
	}

	public void CB_OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
	}
}
