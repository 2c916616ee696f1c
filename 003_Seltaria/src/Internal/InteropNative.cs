/*
 * Declares the boundary to the native SDK library: two callback shapes and an interface listing
 * its entry points. Asynchronous calls take a success and a failure CSCallback, and the native
 * side reports back through them rather than through a return value. Synchronous queries return a
 * bool, an int or an IntPtr to a native string. NativeRawDelegate is the raw form of a native
 * callback, an id plus a pointer to a JSON string. NativeDelegate receives the same kind of data
 * already held in a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Seltaria.Internal
{
    public delegate void NativeDelegate(Dictionary<string, object> jsonArgs);
    /// <summary>
    /// Cdecl fixes the calling convention that native code uses when it calls through this
    /// delegate's function pointer. The JSON arrives as a bare IntPtr, so it has to be read with
    /// Marshal before it can be used as a string.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void NativeRawDelegate(int id, IntPtr jsonString);

    internal interface DalvoFenNativeLibrary
    {
        void UpdateCallback();

        #region SDK

        int GetGameID();
        /// <summary>
        /// Returns a pointer rather than a string, so callers must convert it with Marshal before
        /// use.
        /// </summary>
        IntPtr GetClientKey();

        /// <summary>
        /// InitSDK, like the platform Init methods below, reports its outcome as a bool instead of
        /// through callbacks.
        /// </summary>
        bool InitSDK();

        void SetTestMode();

        void GameLaunched();

        #endregion // #region SDK

        #region Common

        void GetVersionInfo(CSCallback success, CSCallback failure);

        // Login
        void TryAutoLogin(CSCallback success, CSCallback failure);
        void LoginWithUserOnDeviceIdx(string idx, string auth, CSCallback success, CSCallback failure);
        /// <summary>
        /// MarshalAs I1 sends enableAutoLogin as a single byte. Changing the attribute changes the
        /// argument layout that the native function receives.
        /// </summary>
        void Login([MarshalAs(UnmanagedType.I1)] bool enableAutoLogin, string auth, CSCallback success, CSCallback failure);
        void LoginCancelUnregister(string auth, CSCallback success, CSCallback failure);
        void SwitchingAnotherAccount(string auth, CSCallback success, CSCallback failure);
        void SwitchingAnotherAccountWithCancelUnregister(string auth, CSCallback success, CSCallback failure);
        /// <summary>
        /// AuthType crosses the boundary as its underlying int, so None arrives as -1 and Guest as
        /// 0.
        /// </summary>
        void LoginPlatformWithLoggedInAuth(AuthType authType, CSCallback success, CSCallback failure);

        void AddAuth(string auth, CSCallback success, CSCallback failure);
        void AddAuthWithLogoutOption(string auth, bool logoutOnFailure, CSCallback success, CSCallback failure);

        void SignupSeltaria(string auth, CSCallback success, CSCallback failure);

        void Logout(CSCallback success, CSCallback failure);
        /// <summary>
        /// Unlike Logout, this returns at once with a bool and takes no callbacks.
        /// </summary>
        bool ClearLocalLoginInfo();
        void Unregister(string password, CSCallback success, CSCallback failure);

        void SetExternalSessionCookie(string sessionCookie);

        void RemoveGuestInfoPermanently();

        void RemoveTermsPermanently();

        bool IsGuest();
        bool IsEnableAutoLogin();

        bool IsEnablePlatformService(AuthType authType);

        int GetLoggedInUserId();
        int GetLoggedInAuthType();
        /// <summary>
        /// The platform id and the guest data come back as IntPtr native strings and need the same
        /// Marshal conversion as GetClientKey.
        /// </summary>
        IntPtr GetLoggedInPlatformId();
        IntPtr GetLoggedInGuestAuthData();

        // Gift
        void GetGifts(CSCallback success, CSCallback failure);
        void ConsumeGift(int giftSN, CSCallback success, CSCallback failure);

        // Coupon
        void UseCoupon(string coupon, CSCallback success, CSCallback failure);

        // Channel
        void SelectChannel(int channelnum, CSCallback success, CSCallback failure);
        void ExitChannel(CSCallback success, CSCallback failure);
        void UpdateChannelSummary(
            int level,
            string jsonSummary,
            bool forceOverwrite,
            CSCallback success, CSCallback failure);
        int GetCurrentChannelNumber();

        // Payment
        void GetCashBalance(CSCallback success, CSCallback failure);
        void GetCashProducts(CSCallback success, CSCallback failure);
        /// <summary>
        /// PurchaseCashProduct takes only a failure callback, and success goes to the callback
        /// registered here. That callback must therefore be set before a purchase starts.
        /// </summary>
        void SetPurchaseCashCallback(CSCallback success);
        void PurchaseCashProduct(string pid, CSCallback failure);

        // Friend
        void GetGameFriends(CSCallback success, CSCallback failure);
        void RequestGameFriend(int fuid, CSCallback success, CSCallback failure);
        void CancelGameFriend(int fuid, CSCallback success, CSCallback failure);

        // Password
        void ForgotPassword(string email, CSCallback success, CSCallback failure);
        void ChangePassword(string curPassword, string newPassword, CSCallback success, CSCallback failure);

        // ToS
        void CheckTerms(CSCallback success, CSCallback failure);
        bool AgreeTerms();
        void DisagreeTerms();
        bool IsTermsAgreed();

        // PUSH
        bool IsEnablePushService();
        void EnablePushService();
        void DisablePushService();
        /// <summary>
        /// Push arrivals go to this single stored callback rather than to a per-call
        /// success/failure pair.
        /// </summary>
        void SetPushArrivedCallback(CSCallback callback);
        void RegisterRemoteNotification();
        void UnregisterRemoteNotification();

        // NOTICE
        IntPtr GetNoticeInfoList();
        bool ShowNoticeView(string placement, bool ignoreFrequency);

        bool SetGameLanguage(string language);

        void OpenCSWebPage();
        void OpenWebBrowser(string url);
        void OpenWebView(string url);

        #endregion // #region Common

        #region Platform

        // Kakao
        bool InitKakao(string clientID, string clientSecret);
        void GetKakaoFriends(CSCallback success, CSCallback failure);
        void SendKakaoLinkMessage(string receiver, string templateId, string jsonMetainfo, CSCallback success, CSCallback failure);
        void PostKakaoStory(string imagePath, string message, CSCallback success, CSCallback failure);

        // Facebook
        bool InitFacebook();
        void GetFacebookFriends(CSCallback success, CSCallback failure);
        void SendFacebookRequestWithRequestDialog(string param, string message, string title, CSCallback success, CSCallback failure);
        void PostFacebookFeedWithFeedDialog(string param, CSCallback success, CSCallback failure);
        bool IsFacebookGrantedPermission(string permissionName);
        void GetFacebookPermissions(CSCallback success, CSCallback failure);
        void ReAskFacebookDeclinedPermission(string permissionName, CSCallback success, CSCallback failure);

        // Google+
        bool InitGooglePlus();

        // Naver
        bool InitNaver(string clientID, string clientSecret, string clientName, string redirectURL);

        #endregion // #region Platform
    }
}
