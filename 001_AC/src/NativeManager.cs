/*
 * Schedules and cancels Android local push notifications and turns a platform language code into a
 * Constants.Language. The uint overload of LocalPushNotification converts a Unix time into a delay
 * from the current server time. It then hands that delay to the float overload, which applies the
 * settings and content checks before sending milliseconds to AndroidManager.
 */
using System;
using UnityEngine;

public class NativeManager : MonoBehaviour
{
	public static Constants.Language NativeLanguage;
	public static int StaminaLocalPushID = 918273645;
	public static int TicketsLocalPushID = 918273646;

	public static void Clear()
	{
		CancelLocalNotifications();
		ClearLocalNotifications();
	}

	public static void CancelLocalNotifications()
	{
		AndroidManager.GetInstance().SendToAndroidAllCancelLocalPush();
	}

	public static void ClearLocalNotifications()
	{
	}

	public static void LocalPushNotification(int id, uint time, string contents)
	{
		var serverTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(time);
		var currentTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
		// The delay is the target time minus the server clock. For example, a target 90 s ahead
		// gives TotalSeconds 90, which the float overload sends as 90000 ms; a past target gives a
		// negative delay, passed on unchanged.
		TimeSpan difTime = new TimeSpan(serverTime.Ticks - currentTime.Ticks);
        
		LocalPushNotification(id, (float) difTime.TotalSeconds, contents);
	}

	public static void LocalPushNotification(int id, float delay, string contents)
	{
		// Nothing is scheduled while the push setting is off or the text is null or empty.
		if ( !MonoSingleton<SettingManager>.Instance.PushService ) 
			return;

		if ( string.IsNullOrEmpty(contents) )
			return;

		// The delay is given in seconds, converted to milliseconds and truncated to long: 1.5 s
		// becomes 1500.
		AndroidManager.GetInstance().SendToAndroidSetLocalPush(id, (long)(delay* 1000), contents);
	}

    public static void CancelLocalPushNotification(int id)
	{
		AndroidManager.GetInstance().SendToAndroidCancelLocalPush(id);
	}

	public static void CopyClipboard(string inputString)
	{
	}

	public static string GetBundleVersion()
	{
		return MonoSingleton<GameManager>.Instance.GameVersionName;
	}

	public static string GetNativeLanguage()
	{
		return "en_US";
	}

	public static void SettingLanguage(string language)
	{
		// Matching is case-sensitive and exact. Any code not listed, like the listed English ones,
		// falls to English, and a bare "zh" maps to Traditional Chinese.
		switch (language) {
		case "ko":
		case "ko_KR":
			NativeLanguage = Constants.Language.Korean;
			break;
		case "ja":
		case "ja_JP":
			NativeLanguage = Constants.Language.Japanese;
			break;
		case "zh_Hans":
		case "zh_CN":
		case "ZH_CN":
			NativeLanguage = Constants.Language.Chinese_SC;
			break;
		case "zh":
		case "zh_TW":
		case "ZH_TW":
		case "Zh_TW":
		case "zh_Hant":
			NativeLanguage = Constants.Language.Chinese_TC;
			break;
		case "en":
		case "en_GB":
		case "en_US":
		default:
			NativeLanguage = Constants.Language.English;
			break;
		}

		// Language.Count marks a setting that was never chosen. Only then is the native language
		// copied in, so a choice the player already made is kept.
		if(MonoSingleton<SettingManager>.Instance.Language == Constants.Language.Count)
			MonoSingleton<SettingManager>.Instance.Language = NativeLanguage;
	}
}
