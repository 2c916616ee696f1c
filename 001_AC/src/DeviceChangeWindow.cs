/*
 * Window that shows the logged-in guest auth data in a label on request and copies the label's
 * text to the clipboard through AndroidManager, confirming with an OK popup.
 */
using UnityEngine;
using Seltaria;

public class DeviceChangeWindow : BaseWindow {

	private UILabel m_lblInput;
	
	protected override void Init()
    {
		base.Init();
		m_lblInput = transform.Find("RootCodeRequest/Code/LabelCode").GetComponent<UILabel>();
	}

	public void OnClickGetLoggedAuthData()
	{
		// Empty or null data leaves the label's current text untouched.
		string strData = DalvoFen.Instance.LoggedInGuestAuthData;
		if( !string.IsNullOrEmpty(strData) )
		{
			m_lblInput.text = strData;
		}
	}

	public void OnClickCopyClipboard()
	{
		if( !string.IsNullOrEmpty(m_lblInput.text) )
		{	
			AndroidManager.GetInstance().CopyClipBoard(m_lblInput.text);
			UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Copy_Clipboard, Constants.Language.Count), 
		                                    	PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
		}
	}
}
