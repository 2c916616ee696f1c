/// <summary>
/// Checks a nickname first for emptiness and then for prohibited words, showing a popup on either
/// failure, and otherwise resends the account login with the nickname.
/// </summary>
public class MemberNickNameMakeWindow : BaseWindow
{
	private UIInput m_Input;

	protected override void Init()
	{
		base.Init();
		m_Input = base.transform.Find("Pop_BackBoard/NickName_Input").GetComponent<UIInput>();
	}

	public void OnClickButtonOK()
	{
		if (string.IsNullOrEmpty(m_Input.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.Ui_Login_InputYourNickName), PopupWindow.PopupType.OK);
		}
		else if (!MonoSingleton<UIManager>.Instance.IsValidateName(m_Input.value))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_IncludeProhibitedWords), PopupWindow.PopupType.OK);
		}
		else
		{
			// Reuses the credentials the AccountManager already holds, adding 2u and the typed
			// nickname as extra arguments.
			MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp, MonoSingleton<AccountManager>.Instance.AuthToken, (uint)ProtoTypes.PLATFORM_TYPE.PLATFORM_TYPE_ANDROID, 2u, m_Input.value);
		}
	}
}
