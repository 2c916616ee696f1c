using UnityEngine;
using SimpleJSON;
using System;

/// <summary>
/// Methods named RecvToAndroid..., along with OnHackDetected and ResponseCookieInfo, are invoked
/// from the Java side by name with one string argument. Renaming them or changing their signatures
/// breaks those callbacks.
/// </summary>
public class AndroidManager : MonoBehaviour
{
    public string LogTag = "AndroidManager : {0}";

    private AndroidJavaObject _Activity;

    private string m_DayOfWeek = null;
    public string Signature { get { return m_signature; } }
    public string SignedData { get { return m_signedData; } }
    public string DayOfWeek { get { return m_DayOfWeek; } }
    bool m_InitKey = false;

    string m_signature;
    string m_signedData;
    string m_payload;

    private static AndroidManager _instance = null;

    /// <summary>
    /// Created on first use and kept across scene loads. OnDestroy clears the field, so the next
    /// call builds a fresh object.
    /// </summary>
    public static AndroidManager GetInstance()
    {
        if (null == _instance)
        {
            _instance = new GameObject("AndroidManager").AddComponent<AndroidManager>();
            DontDestroyOnLoad(_instance.gameObject);
        }

        return _instance;
    }

    void Awake()
    {
        AndroidJavaClass jc;

        // If the UnityPlayer class cannot be loaded, _Activity stays null. Every SendToAndroid
        // call then returns without doing anything.
        try {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");	// 유니티 Class 호출
        } catch (Exception ) {
            return;
        }

        _Activity = jc.GetStatic<AndroidJavaObject>("currentActivity");	// 안드로이드 Context 객체 가져오기
    }

    void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// 안드로이드 구입한 정보 clear 하기
    /// </summary>
    /// <returns>void</returns> 
    public void ClearPurchaseInfo()
    {
        // The cached purchase data is cleared before consuming, so the next purchase never reuses
        // an old signature or payload.
        m_signature = null;
        m_signedData = null;
        m_payload = null;

        SendToAndroidConsume();
    }

    /// <summary>
    /// 안드로이드 Billing Key 보내기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidBillingKey(string key)
    {
        if (_Activity == null)
            return;

        // The key is passed to Java only once per instance. Later calls with a different key are
        // ignored.
        if (m_InitKey == false)
        {
            _Activity.Call("InitBillingKey", key);
            m_InitKey = true;
        }
    }

    /// <summary>
    /// 안드로이드 빌링(스토어 ID, payload)
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidInAppBilling(string itemID, string payload)
    {
        if (_Activity == null)
            return;

        _Activity.Call("Buy", itemID, payload);
    }

    /// <summary>
    /// 안드로이드 로컬 푸시 구현(ID 값, 시간, 내용)
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidSetLocalPush(int id, long time, string contents)
    {
        if (_Activity == null)
            return;

        _Activity.Call("SetNoti", id, time, contents);
    }

    /// <summary>
    /// 안드로이드 로컬 푸시 취소 하기(인덱스 값)
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidCancelLocalPush(int id)
    {
        if (_Activity == null)
            return;

        _Activity.Call("CancelNoti", id);
    }

    /// <summary>
    /// 안드로이드 로컬 푸시 모두 다 취소 하기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidAllCancelLocalPush()
    {
        if (_Activity == null)
            return;

        _Activity.Call("CancelAllNoti");
    }

    /// <summary>
    /// 안드로이드 구글 업적 풀기(인덱스 값)
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidUnlockAchievement(string id)
    {
        if (_Activity == null)
            return;

        _Activity.Call("SetUnlockAchievement", id);
    }

    /// <summary>
    /// 안드로이드 구글 업적 달성 비율(인덱스 값, 30% 는 30으로 표시하기)
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndoridSetAchievement(string id, int rate)
    {
        if (_Activity == null)
            return;

        // Rate is a whole-number percentage: 30 means 30%.
        _Activity.Call("SetIncreaseAchievement", id, rate);
    }

    /// <summary>
    /// 안드로이드 카카오 로그인 하기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidKakaoLogin()
    {
        if (_Activity == null)
            return;

        _Activity.Call("KakaoLogin");
    }

    //카카오 프로필 가져오기
    public void SendToAndroidGetProfile()
    {
        if (_Activity == null)
            return;

        _Activity.Call("GetProfile");
    }

    //카카오 친구 가져오기
    public void SendToAndroidGetFriends()
    {
        if (_Activity == null)
            return;

        _Activity.Call("GetFriends");
    }

    /// <summary>
    /// 안드로이드 상품 소비 하기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidConsume()
    {
        if (_Activity == null)
            return;

        _Activity.Call("ConsumePurchase");
    }

    /// <summary>
    /// 안드로이드 카카오 메시지 보내기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidSendMessage(string recvID, string message)
    {
        if (_Activity == null)
            return;

        _Activity.Call("SendMessage", recvID, message);
    }

    /// <summary>
    /// 안드로이드 카카오 링크 메시지 보내기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidSendLinkMessage(string recvID, string message, string tmpID, string url)
    {
        if (_Activity == null)
            return;

        // This uses the same Java method name as SendToAndroidSendMessage. The four-argument form
        // selects the link-message variant.
        _Activity.Call("SendMessage", recvID, message, tmpID, url);
    }


    /// <summary>
    /// 안드로이드 카카오 국가 받기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidGetCountry()
    {
        if (_Activity == null)
            return;

        _Activity.Call("GetCountry");
    }

    /// <summary>
    /// 안드로이드 카카오 언어 받기
    /// </summary>
    /// <returns>void</returns> 
    public void SendToAndroidGetLanguage()
    {
        if (_Activity == null)
            return;

        _Activity.Call("GetLanguage");
    }

    /// <summary>
    /// 안드로이드 초기화 정보 보내기
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidSendInitializeDate(string param)
    {
        if (string.IsNullOrEmpty(param) == true)
            return;

        // A null or empty value keeps the previous DayOfWeek instead of clearing it.
        m_DayOfWeek = param;
    }

    /// <summary>
    /// 안드로이드 카카오 국가 값 보내기
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidCountryCode(string param)
    {
    }

    /// <summary>
    /// 안드로이드 카카오 언어 값 보내기
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidLanguage(string param)
    {
        NativeManager.SettingLanguage(param);
    }

    /// <summary>
    /// 안드로이드 카카오 로그인 콜백
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidKakaoAuth(string param)
    {
        // Login starts a chain of callbacks: auth, then profile, then friends, then the login
        // button is shown. The parameter is not read.
        SendToAndroidGetProfile();
    }

    /// <summary>
    /// 안드로이드 프로필 받아와서 제이슨 파싱
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidProfile(string jsonString)
    {
        MonoSingleton<KakaoManager>.Instance.SetKakaoAccount(jsonString);

        SendToAndroidGetFriends();
    }

    /// <summary>
    /// 안드로이드 친구 받아와서 제이슨 파싱
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidFriends(string jsonString)
    {
        MonoSingleton<KakaoManager>.Instance.SetKakaoFriends(jsonString);

        // The login button appears only after the friends list arrives, so the Kakao data is set
        // before the user can go on.
        MonoSingleton<UIManager>.Instance.LoginWindow.ShowLoginButton();
    }

    /// <summary>
    /// 안드로이드 서버에 시그니처 보내기(Pid)
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidSignature(string signature)
    {
        m_signature = signature;
    }

    /// <summary>
    /// 안드로이드 빌링 제이슨 보내기(Pid 사용)
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidDetailInf(string signedData)
    {
        // The payload from the purchase JSON is kept so RecvToAndroidVerify can resend the same
        // verification request.
        JSONNode jsonRoot = JSON.Parse(signedData);

        m_payload = (string)jsonRoot["developerPayload"];
        m_signedData = signedData;

        MonoSingleton<NetworkManager>.Instance.RequestVerifyPayload(m_payload);
    }

    /// <summary>
    /// 안드로이드 Verify 종료
    /// </summary>
    /// <returns>void</returns> 
    public void RecvToAndroidVerify(string str)
    {
        // Only the exact string "verify" triggers a resend. A null argument would throw here.
        if (str.Equals("verify") == true)
        {
            MonoSingleton<NetworkManager>.Instance.RequestVerifyPayload(m_payload);
        }
    }

    public void RecvToAndroidPidList(string jsonString)
    {
    }

    public void SendToAndroidVersionName()
    {
        if (_Activity == null)
            return;

        _Activity.Call("InitVersion");
    }

    public void RecvToAndroidVersionName(string versionName)
    {
        MonoSingleton<GameManager>.Instance.GameVersionName = versionName;
    }

    public void CopyClipBoard(string text)
    {
        if (_Activity == null)
            return;

        _Activity.Call("CopyClipBoard", text);
    }

    public void OnHackDetected(string jsonString)
    {
		// Empty reports are dropped before parsing.
		if (string.IsNullOrEmpty (jsonString)) {
			return;
		}

        JSONNode jsonRoot = JSON.Parse(jsonString);

        string resultCode = (string)jsonRoot["code"];
        string resultInfo = (string)jsonRoot["info"];

		MonoSingleton<GameManager>.Instance.HackDetected (resultCode, resultInfo);
    }

    public void SendXigncodeUserInfo(string userInfo)
    {
        if (_Activity == null)
            return;

        // Empty values are not forwarded to the Java side.
        if (string.IsNullOrEmpty(userInfo))
            return;
        _Activity.Call("SendUserInfo", userInfo);
    }

    public void SendXigncodeSeed(string seed)
    {
        if (_Activity == null)
            return;

        if (string.IsNullOrEmpty(seed))
            return;

        _Activity.Call("GetCookieInfo", seed);
    }

    public void ResponseCookieInfo(string cookie)
    {
        // An empty cookie is not sent to the server.
        if (string.IsNullOrEmpty(cookie))
            return;
        MonoSingleton<NetworkManager>.Instance.RequestXigncodeCookie(cookie);
    }
}
