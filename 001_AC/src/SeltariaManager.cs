/*
 * Runs the platform SDK startup and the purchase callback. InitDalvoFen starts the SDK, then
 * requests version info; the success path runs a coroutine that waits for a usable scene, blocks
 * on maintenance or a required update, and sets IsInitDalvoFen only when the client may go on.
 * GetMaintenance sends the same request but only records maintenance state, with
 * IsMaintenanceReceived marking that an answer arrived. OnPurchaseCash credits gems, reports the
 * purchase to the server, shows the matching popup and refreshes promotions. Popup buttons are
 * method names sent to a target GameObject, such as "OpenGameUrl" on this object.
 */
using UnityEngine;
using System.Collections;

using Google.ProtocolBuffers;
using AC;

using System;

using System.Collections.Generic;

public class SeltariaManager : MonoSingleton<SeltariaManager>
{
	/// <summary>
	/// Set only after the version check lets the client through, and used by InitDalvoFen to skip a
	/// second start.
	/// </summary>
	public bool IsInitDalvoFen { get; set; }

	public bool IsMaintenancing { get; private set; }

	public bool IsHaveGift{ get; set; }

	public string MaintenanceMsg { get; private set; }

	public string SeltariaVersionName { get; private set; }

	public string SeltariaDataVersion { get; private set; }

	public string SeltariaAppUpdate { get; private set; }

	public string SeltariaMarketUrl { get; private set; }

	/// <summary>
	/// Both GetMaintenance callbacks set this to true, success or failure; GetMaintenance and
	/// InitDalvoFen reset it to false.
	/// </summary>
	public bool IsMaintenanceReceived { get; private set; }
	public bool IsRequest { get; set; }

	public override void Init()
	{
		base.Init();

		IsInitDalvoFen = false;
		IsHaveGift = false;
		IsRequest = false;
	}

	public void InitDalvoFen()
	{
		// Because the flag is set only after a passing version check, a failed or blocked check
		// lets a later call run InitSDK again.
		if (IsInitDalvoFen)
			return;
			
		if (Seltaria.DalvoFen.Instance.InitSDK())
		{
			Seltaria.DalvoFen.Instance.Facebook.InitFacebook();
			Seltaria.DalvoFen.Instance.GooglePlus.InitGooglePlus();
			Seltaria.DalvoFen.Instance.GameLaunched();

			// Hands the saved push preference to GameManager once the SDK is up.
			MonoSingleton<GameManager>.Instance.SetPushService(MonoSingleton<SettingManager>.Instance.PushService);

			GetVersionInfo();
		}
		else
		{
			// When InitSDK fails, both the OK and close actions call "Quit" on the GameManager
			// object.
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CANNOT_CONNECT_INTERNET), PopupWindow.PopupType.OK,
				MonoSingleton<GameManager>.Instance.gameObject, "Quit", "Quit", null, "symbol_system", String.Empty);
		}

		// Cleared on either branch; only the GetMaintenance callbacks set it back to true.
		IsMaintenanceReceived = false;
	}

	public void OnPushCallback(bool needRefreshGiftbox, Dictionary<string, object> pushRawData)
	{
		// Always records the flag, but the gift box is requested right away only in the lobby
		// scene.
		IsHaveGift = needRefreshGiftbox;

		if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
		{
			MonoSingleton<NetworkManager>.Instance.RequestPromotionGiftBox();
		}
	}

	public void GetVersionInfo()
	{
		// A failure shows the platform error through OnFailure and leaves IsInitDalvoFen false.
		Seltaria.DalvoFen.Instance.GetVersionInfo(OnGetVersionInfoSuccess, MonoSingleton<SeltariaManager>.Instance.OnFailure);
	}

	public void GetMaintenance()
	{
		IsMaintenanceReceived = false;
		// Same request as at startup, but these callbacks store maintenance state and show no
		// update prompt.
		Seltaria.DalvoFen.Instance.GetVersionInfo(OnGetMaintenanceSuccess, OnGetMaintenanceFailure);
	}

	void OnGetMaintenanceSuccess(bool isMaintenance, string maintenanceMsg, Dictionary<string, object> versionInfo)
	{
		IsMaintenanceReceived = true;
		IsMaintenancing = isMaintenance;
		MaintenanceMsg = maintenanceMsg;
	}

	void OnGetMaintenanceFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		IsMaintenanceReceived = true;
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg, PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", String.Empty);
	}

	void OnGetVersionInfoSuccess(bool isMaintenance, string maintenanceMsg, Dictionary<string, object> versionInfo)
	{
		// Runs as a coroutine so its popups wait until a scene is ready to show them.
		StartCoroutine(CoOnGetVersionInfoSuccess(isMaintenance, maintenanceMsg, versionInfo));
	}

	IEnumerator CoOnGetVersionInfoSuccess(bool isMaintenance, string maintenanceMsg, Dictionary<string, object> versionInfo)
	{
		// SCENE_COUNT stands for "no scene yet"; the loop polls once per frame.
		while (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.SCENE_COUNT)
		{
			yield return null;
		}

		if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOGIN)
		{
			// On the login scene it also waits until that scene reports IsStarted.
			while (!((LoginSceneManager)MonoSingleton<GameManager>.Instance.CurrentScene).IsStarted)
			{
				yield return null;
			}
		}

		IsMaintenancing = isMaintenance;
		MaintenanceMsg = maintenanceMsg;

		if (isMaintenance)
		{
			// A missing "isAllowedIP" key counts as not allowed. An allowed client goes on past
			// maintenance exactly as if there were none.
			bool allowedIP = false;
			if( versionInfo.ContainsKey("isAllowedIP") ) {
				allowedIP = (bool)versionInfo["isAllowedIP"];
			}
			
			if( allowedIP == false ) {
				// Both buttons call Quit, and IsInitDalvoFen stays false.
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MaintenanceMsg, PopupWindow.PopupType.OK,
															       MonoSingleton<GameManager>.Instance.gameObject, "Quit", "Quit", null, "symbol_system", String.Empty);

				yield break;
			}
		}

		object dataVer;
		if (!versionInfo.TryGetValue("dataVer", out dataVer))
		{
		}

		object appVer;
		if (!versionInfo.TryGetValue("appVer", out appVer))
		{
		}

		object appUpdate;
		if (!versionInfo.TryGetValue("appupdate", out appUpdate))
		{
		}

		object marketurl;
		if (!versionInfo.TryGetValue("marketurl", out marketurl))
		{
		}

		SeltariaDataVersion = dataVer.ToString();
		SeltariaVersionName = appVer.ToString();
		SeltariaAppUpdate = appUpdate.ToString();
		SeltariaMarketUrl = marketurl.ToString();

		// Any difference from the running version, newer or older, leads to the update check.
		// FORCE leaves IsInitDalvoFen false and keeps the popup open; both buttons open the store
		// and quit.
		if (!appVer.Equals(MonoSingleton<GameManager>.Instance.GameVersionName))
		{
			// A differing version with an appupdate value other than FORCE or RECOMMEND falls
			// through and marks the client ready.
			if (SeltariaAppUpdate.Equals("FORCE"))
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NeedUpdatForce), PopupWindow.PopupType.OK,
														           gameObject, "OpenGameUrl", "OpenGameUrl", null, "symbol_system", String.Empty);
				MonoSingleton<UIManager>.Instance.PopupWindow.IsCloseOnClickYes = false;

                yield break;
			}
			else if (SeltariaAppUpdate.Equals("RECOMMEND"))
			{
                // Yes opens the store and quits; No and close call OnRecommendUpdateIgnore, which
                // marks the client ready.
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Popup_RecommendUpdate), PopupWindow.PopupType.YesNo,
				                                                   gameObject, "OpenGameUrl", "OnRecommendUpdateIgnore", "OnRecommendUpdateIgnore", "symbol_system", String.Empty);
				MonoSingleton<UIManager>.Instance.PopupWindow.IsCloseOnClickYes = false;

				yield break;
			}
		}

		// Reached when the versions match, when the update value needs no prompt, or when
		// maintenance allows this IP.
		IsInitDalvoFen = true;
	}

    void OnRecommendUpdateIgnore()
    {
        IsInitDalvoFen = true;
    }

	void OpenGameUrl()
	{
		// Opens the market URL taken from the version info, then quits the game.
		Application.OpenURL(SeltariaMarketUrl);
		MonoSingleton<GameManager>.Instance.Quit();
	}

	/// <summary>
	/// The product last bought, found by its name; a null result ends OnPurchaseCash before the
	/// server is told.
	/// </summary>
	public Seltaria.ProductInfo ProductInfo { get; set; }

	/// <summary>
	/// Static, so every member it uses is reached through the singleton instance.
	/// </summary>
	public static void OnPurchaseCash(bool hasSuccess, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<SeltariaManager>.Instance.LogOtherInfos(otherInfos);

		// Cleared at the start, so it ends up false for both success and failure.
		MonoSingleton<SeltariaManager>.Instance.IsRequest = false;

		if (hasSuccess)
		{
			object freeDiff;
			if (!otherInfos.TryGetValue("free_diff", out freeDiff))
			{
			}

			object paidDiff;
			if (!otherInfos.TryGetValue("paid_diff", out paidDiff))
			{
			}

			object bonusDiff;
			if (!otherInfos.TryGetValue("bonus_diff", out bonusDiff))
			{
			}

			object productName;
			if (!otherInfos.TryGetValue("product_name", out productName))
			{
			}

			object productId;
			if (!otherInfos.TryGetValue("product_id", out productId))
			{
			}

			object totalPayments;
			if (!otherInfos.TryGetValue("total_payments", out totalPayments))
			{
			} else {
				// The raw object is stored; it is also passed as a string to RequestBuyGem below.
				MonoSingleton<AccountManager>.Instance.Total_Payment = totalPayments;
			}

			uint getGem = 0;

			try
			{
				// Convert.ToUInt32 turns a missing (null) value into 0. For example, free 10, paid
				// 100 and bonus 5 give 115; if any conversion throws, getGem keeps its 0.
				getGem = System.Convert.ToUInt32(freeDiff) + System.Convert.ToUInt32(paidDiff) + System.Convert.ToUInt32(bonusDiff);
			}
			catch (System.Exception)
			{
			}

			// Gems are credited before the product lookup, so this happens even when the lookup
			// below returns null.
			MonoSingleton<AccountManager>.Instance.IncreaseCurrency(WelviVik.EPriceType.EPT_GEM, getGem);

			MonoSingleton<SeltariaManager>.Instance.ProductInfo = MonoSingleton<PromotionManager>.Instance.GetProductInfo(productName.ToString());
			if (MonoSingleton<SeltariaManager>.Instance.ProductInfo == null)
			{
				return;
			}

			MonoSingleton<NetworkManager>.Instance.RequestBuyGem(MonoSingleton<SeltariaManager>.Instance.ProductInfo.PriceInt, System.Convert.ToString(totalPayments));

        	string productKey = productName.ToString();

			// Product names containing "shop_" get the buff popup; others check for a linked daily
			// promotion.
			if (productKey.Contains("shop_"))
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_Buff_Purchase),
			                                                   PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", String.Empty);
			}
			else
			{
				//daily 패키지 구매후 보상 받으라고 메시지 출력
				if (MonoSingleton<PromotionManager>.Instance.GetHaveConnectedDailiyPromotion(productName.ToString()) != null)
				{
					MonoSingleton<PromotionManager>.Instance.DailyPromotion = MonoSingleton<PromotionManager>.Instance.GetHaveConnectedDailiyPromotion(productName.ToString());
					// The first line is formatted with getGem, the second with the number 29 as
					// given.
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format("{0}\n{1}",
						(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_RECEIVE_MONTHLY_ITEM), getGem)), (string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Remind_DailyReward), 29))), 
					                                                                   PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", String.Empty);
				}
				else
				{
					MonoSingleton<NetworkManager>.Instance.RequestPromotionGiftBox();
				}
			}

			#region Analytics

			MonoSingleton<AnalyticsManager>.Instance.CashEvent(MonoSingleton<SeltariaManager>.Instance.ProductInfo.Name, getGem);
			MonoSingleton<AnalyticsManager>.Instance.SetBuy(MonoSingleton<SeltariaManager>.Instance.ProductInfo);
			#endregion

			if (MonoSingleton<PromotionManager>.Instance.IsHavePackageWindow())
			{
				// Passes true only when the product name contains "oneplus_".
				MonoSingleton<PromotionManager>.Instance.CloseLastWindow(MonoSingleton<SeltariaManager>.Instance.ProductInfo.Name.Contains("oneplus_") ? true : false);
			}

			// Promotion info is refreshed after each success that gets this far.
			MonoSingleton<PromotionManager>.Instance.GetPromotionInfo();
			return;
		}
		else
		{
			object code = otherInfos["code"];
			
			// The code is compared as text, so both the number 3 and the string "3" match. Any
			// other code shows nothing.
			if (code != null && code.ToString().Equals("3"))
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_NOT_SUPPORTED_REQUEST_TYPE), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", String.Empty);
				return;
			}
		}
	}

	public void LogOtherInfos(Dictionary<string, object> otherInfos)
	{
		if (otherInfos == null)
		{
			return;
		}

		string otherInfosLog = "otherInfos = ";

		foreach (var kv in otherInfos)
		{
			// Each entry becomes a "key : value" line, with null values written as "null".
			otherInfosLog = otherInfosLog + "\n" + kv.Key + " : " + (kv.Value==null?"null":kv.Value.ToString());
		}
	}

	public void OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		// Shows the platform error in an OK popup with no button callbacks.
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg, PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", String.Empty);
	}
}
