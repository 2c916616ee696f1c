/*
 * Handles login with a typed guest code. OnClickConfirm passes the code to DalvoFen.Login as guest
 * auth. On success, the callback stores the returned uid, timestamp and token in AccountManager
 * and sets the country from "locale". It then adds the sum of three cash amounts as gems and asks
 * NetworkManager for the game-server account login. Failures show a platform error notice.
 */
using UnityEngine;

using Seltaria;
using Seltaria.Callback;
using System.Collections.Generic;

public class GuestCodeWindow : BaseWindow
{
	UIInput m_input;

	protected override void Init()
	{
		base.Init();

		m_input = this.transform.Find("RootCodeInput/Input_Code").GetComponent<UIInput>();
	}


	public void OnClickConfirm()
	{
		if(!string.IsNullOrEmpty(m_input.value))
		{
			// An empty or null input does nothing, so no login request and no callback happen.
			DalvoFen.Instance.Login(false, new AuthInfo().setGuest(m_input.value), CB_OnGuestLoginSuccess, CB_OnFailure);
		}
	}

	public void CB_OnGuestLoginSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<AccountManager>.Instance.SetSeltariaInfo((uint)uid, (uint)timestamp, authToken);

		object jamPacketFreeCash;
		if (!otherInfos.TryGetValue("free_cash", out jamPacketFreeCash))
		{
		}

		object jamPacketPaidCash;
		if (!otherInfos.TryGetValue("paid_cash", out jamPacketPaidCash))
		{
		}

		object jamPacketBonusCash;
		if (!otherInfos.TryGetValue("bonus_cash", out jamPacketBonusCash))
		{
		}

		object countryCode;
		if (!otherInfos.TryGetValue("locale", out countryCode))
		{
		}
		// If "locale" is missing, countryCode stays null and the country becomes empty.
		MonoSingleton<SettingManager>.Instance.Country = System.Convert.ToString(countryCode);

		// Convert.ToUInt32(null) returns 0, so a missing key adds nothing; e.g. free 5, paid 3 and
		// no "bonus_cash" gives 8.
		uint currency = System.Convert.ToUInt32(jamPacketFreeCash)
			+ System.Convert.ToUInt32(jamPacketPaidCash)
			+ System.Convert.ToUInt32(jamPacketBonusCash);

		// InitCrystal runs before the summed amount is added as EPT_GEM currency.
		MonoSingleton<AccountManager>.Instance.InitCrystal();
		MonoSingleton<AccountManager>.Instance.IncreaseCurrency(WelviVik.EPriceType.EPT_GEM, currency);

		// Reads back the uid, timestamp and token that SetSeltariaInfo stored at the top of this
		// callback, so that call must stay first.
		MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp,
				MonoSingleton<AccountManager>.Instance.AuthToken, 1, 2, string.Empty, false);
	}

	public void CB_OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
	}
}
