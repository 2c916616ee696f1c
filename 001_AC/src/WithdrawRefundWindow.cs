/*
 * Refund-withdrawal popup: opening it shows only its Android root, confirm opens a support web
 * page carrying the current user ID as a query parameter, and cancel closes the window.
 */
using UnityEngine;

public class WithdrawRefundWindow : BaseWindow
{
	private Transform m_transAOS;

	private Transform m_transIOS;

	protected override void Init()
	{
		base.Init();
		m_transAOS = base.transform.Find("Root_Android");
		m_transIOS = base.transform.Find("Root_IOS");
	}

	public override void Open()
	{
		base.Open();
		m_transAOS.gameObject.SetActive(true);
		m_transIOS.gameObject.SetActive(false);
	}

	public void OnClickConfirm()
	{
		Application.OpenURL($"http://support.example/csregist/registcswithfile?gameid=24&market=GOOG&uid={MonoSingleton<SettingManager>.Instance.UserID}");
	}

	public void OnClickCancel()
	{
		Close();
	}
}
