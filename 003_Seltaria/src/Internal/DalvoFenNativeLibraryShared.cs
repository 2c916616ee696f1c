/*
 * Declares one static extern per native entry point and wraps each in a public instance method of
 * the same shape, so the rest of the SDK code calls through the DalvoFenNativeLibrary type and
 * never touches DllImport. The wrappers add nothing but enum-to-int casts: arguments go straight
 * across and results come straight back. Calls that take success and failure callbacks get their
 * answers through the native queue that UpdateCallback drains, which DalvoFenManager does once per
 * frame. Calls that return IntPtr hand back the native pointer unconverted, and calls that return
 * bool or int answer at once, with no callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Seltaria.Internal {
	/// <summary>
	/// Binds every call to the native SDK built as a shared library (libSeltariaNative.so beside
	/// the assemblies), the binding DalvoFen picks on every platform but Apple's. The entry points
	/// are those of DalvoFenNativeLibraryStatic; every bool crosses as one byte, as a native bool.
	/// </summary>
	class DalvoFenNativeLibraryShared : DalvoFenNativeLibrary {

		/// <summary>
		/// Every DllImport below names this constant, so it alone decides which library all entry
		/// points load from; the runtime adds the platform's prefix and extension when it resolves
		/// the name.
		/// </summary>
		const string Library = "SeltariaNative";

		/// <summary>
		/// Each import states the Cdecl convention explicitly rather than relying on the platform
		/// default, so the stack is cleaned up by the caller on every target.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_updateCallback();
		/// <summary>
		/// Drains the native answer queue; the callbacks passed to the other calls are invoked from
		/// here, on whatever thread calls this, which for DalvoFenManager.Update is the main
		/// thread.
		/// </summary>
		public void UpdateCallback() { _patiunity_updateCallback(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern int _patiunity_getGameId();
		/// <summary>
		/// An int return needs no marshalling attribute, since it has the same four-byte layout on
		/// both sides.
		/// </summary>
		public int GetGameID() { return _patiunity_getGameId(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _patiunity_getClientKey();
		/// <summary>
		/// Returns the native pointer as it is; turning it into a managed string is left to the
		/// caller, and nothing here copies it.
		/// </summary>
		public IntPtr GetClientKey() { return _patiunity_getClientKey(); }

		/// <summary>
		/// Without this I1 marker the default bool marshalling would read a four-byte Win32 BOOL
		/// from a one-byte native bool, taking stray upper bytes into the result.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_initSDK();
		public bool InitSDK() { return _patiunity_initSDK(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_setTestMode();
		/// <summary>
		/// No arguments and no result; the caller gets no answer on whether the mode was set.
		/// </summary>
		public void SetTestMode() { _patiunity_setTestMode(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_gameLaunched();
		public void GameLaunched() { _patiunity_gameLaunched(); }

		/// <summary>
		/// First of the calls that answer through callbacks: both success and failure are handed
		/// over as they are and reached only when UpdateCallback drains the queue.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getVersionInfo(CSCallback success, CSCallback failure);
		public void GetVersionInfo(CSCallback success, CSCallback failure) { _patiunity_getVersionInfo(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_tryAutoLogin(CSCallback success, CSCallback failure);
		public void TryAutoLogin(CSCallback success, CSCallback failure) { _patiunity_tryAutoLogin(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_loginWithUserOnDeviceIdx(string idx, string auth, CSCallback success, CSCallback failure);
		public void LoginWithUserOnDeviceIdx(string idx, string auth, CSCallback success, CSCallback failure) {
			_patiunity_loginWithUserOnDeviceIdx(idx, auth, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_login([MarshalAs(UnmanagedType.I1)] bool enableAutoLogin, string auth, CSCallback success, CSCallback failure);
		public void Login(bool enableAutoLogin, string auth, CSCallback success, CSCallback failure) {
			_patiunity_login(enableAutoLogin, auth, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_loginCancelUnregister(string auth, CSCallback success, CSCallback failure);
		public void LoginCancelUnregister(string auth, CSCallback success, CSCallback failure) {
			_patiunity_loginCancelUnregister(auth, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_switchingAnotherAccount(string auth, CSCallback success, CSCallback failure);
		public void SwitchingAnotherAccount(string auth, CSCallback success, CSCallback failure) {
			_patiunity_switchingAnotherAccount(auth, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_switchingAnotherAccountWithCancelUnregister(string auth, CSCallback success, CSCallback failure);
		public void SwitchingAnotherAccountWithCancelUnregister(string auth, CSCallback success, CSCallback failure) {
			_patiunity_switchingAnotherAccountWithCancelUnregister(auth, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_loginPlatformWithLoggedInAuth(int authType, CSCallback success, CSCallback failure);
		public void LoginPlatformWithLoggedInAuth(AuthType authType, CSCallback success, CSCallback failure) {
			_patiunity_loginPlatformWithLoggedInAuth((int)authType, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_addAuth(string auth, CSCallback success, CSCallback failure);
		public void AddAuth(string auth, CSCallback success, CSCallback failure) { _patiunity_addAuth(auth, success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_addAuthWithLogoutOption(string auth, [MarshalAs(UnmanagedType.I1)] bool logoutOnFailure, CSCallback success, CSCallback failure);
		public void AddAuthWithLogoutOption(string auth, bool logoutOnFailure, CSCallback success, CSCallback failure) {
			_patiunity_addAuthWithLogoutOption(auth, logoutOnFailure, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_signupSeltaria(string auth, CSCallback success, CSCallback failure);
		public void SignupSeltaria(string auth, CSCallback success, CSCallback failure) {
			_patiunity_signupSeltaria(auth, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_logout(CSCallback success, CSCallback failure);
		public void Logout(CSCallback success, CSCallback failure) { _patiunity_logout(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_clearLocalLoginInfo();
		/// <summary>
		/// Answers at once through the return value instead of a callback pair.
		/// </summary>
		public bool ClearLocalLoginInfo() { return _patiunity_clearLocalLoginInfo(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_unregister(string password, CSCallback success, CSCallback failure);
		/// <summary>
		/// password is copied for the call only, like every string argument here.
		/// </summary>
		public void Unregister(string password, CSCallback success, CSCallback failure) {
			_patiunity_unregister(password, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_setExternalSessionCookie(string sessionCookie);
		/// <summary>
		/// No callback and no result, so the caller gets no answer on whether the cookie was taken.
		/// </summary>
		public void SetExternalSessionCookie(string sessionCookie) { _patiunity_setExternalSessionCookie(sessionCookie); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_removeGuestInfoPermanently();
		/// <summary>
		/// Neither this nor RemoveTermsPermanently takes an argument or returns anything.
		/// </summary>
		public void RemoveGuestInfoPermanently() { _patiunity_removeGuestInfoPermanently(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_removeTermsPermanently();
		public void RemoveTermsPermanently() { _patiunity_removeTermsPermanently(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_isGuest();
		/// <summary>
		/// IsGuest and IsEnableAutoLogin read state the native side holds; both answer at once as
		/// one-byte bools.
		/// </summary>
		public bool IsGuest() { return _patiunity_isGuest(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_isEnableAutoLogin();
		public bool IsEnableAutoLogin() { return _patiunity_isEnableAutoLogin(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_isEnablePlatformService(int authType);
		/// <summary>
		/// Same AuthType-to-int cast as LoginPlatformWithLoggedInAuth.
		/// </summary>
		public bool IsEnablePlatformService(AuthType authType) { return _patiunity_isEnablePlatformService((int)authType); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern int _patiunity_getLoggedInUserId();
		/// <summary>
		/// Answers at once; no callback is involved.
		/// </summary>
		public int GetLoggedInUserId() { return _patiunity_getLoggedInUserId(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern int _patiunity_getLoggedInAuthType();
		/// <summary>
		/// Returned as a raw int, not cast back to AuthType; callers compare or cast it themselves.
		/// </summary>
		public int GetLoggedInAuthType() { return _patiunity_getLoggedInAuthType(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _patiunity_getLoggedInPlatformId();
		/// <summary>
		/// Like GetClientKey, the pointer is returned unconverted.
		/// </summary>
		public IntPtr GetLoggedInPlatformId() { return _patiunity_getLoggedInPlatformId(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _patiunity_getLoggedInGuestAuthData();
		/// <summary>
		/// Also a raw pointer, returned as it comes from the native side.
		/// </summary>
		public IntPtr GetLoggedInGuestAuthData() { return _patiunity_getLoggedInGuestAuthData(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getGifts(CSCallback success, CSCallback failure);
		/// <summary>
		/// The success answer is what GiftInfo rows are built from, one per gift in the list.
		/// </summary>
		public void GetGifts(CSCallback success, CSCallback failure) { _patiunity_getGifts(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_consumeGift(int giftSN, CSCallback success, CSCallback failure);
		/// <summary>
		/// giftSN is an int passed by value; no string is involved.
		/// </summary>
		public void ConsumeGift(int giftSN, CSCallback success, CSCallback failure) {
			_patiunity_consumeGift(giftSN, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_useCoupon(string coupon, CSCallback success, CSCallback failure);
		public void UseCoupon(string coupon, CSCallback success, CSCallback failure) {
			_patiunity_useCoupon(coupon, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_selectChannel(int channelnum, CSCallback success, CSCallback failure);
		public void SelectChannel(int channelnum, CSCallback success, CSCallback failure) {
			// channelnum is passed as a plain int with the callback pair.
			_patiunity_selectChannel(channelnum, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_exitChannel(CSCallback success, CSCallback failure);
		public void ExitChannel(CSCallback success, CSCallback failure) { _patiunity_exitChannel(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_updateChannelSummary(int level, string jsonSummary, [MarshalAs(UnmanagedType.I1)] bool forceOverwrite, CSCallback success, CSCallback failure);
		/// <summary>
		/// jsonSummary is sent as an ordinary string, so building valid JSON is the caller's job;
		/// forceOverwrite crosses as one byte.
		/// </summary>
		public void UpdateChannelSummary(int level, string jsonSummary, bool forceOverwrite, CSCallback success, CSCallback failure) {
			_patiunity_updateChannelSummary(level, jsonSummary, forceOverwrite, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern int _patiunity_getCurrentChannelNumber();
		/// <summary>
		/// Answers at once from native state, without a callback.
		/// </summary>
		public int GetCurrentChannelNumber() { return _patiunity_getCurrentChannelNumber(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getCashBalance(CSCallback success, CSCallback failure);
		public void GetCashBalance(CSCallback success, CSCallback failure) { _patiunity_getCashBalance(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getCashProducts(CSCallback success, CSCallback failure);
		public void GetCashProducts(CSCallback success, CSCallback failure) { _patiunity_getCashProducts(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_setPurchaseCashCallback(CSCallback success);
		/// <summary>
		/// PurchaseCashProduct takes only a failure callback; the success callback for purchases is
		/// the one set here, so set it before purchasing.
		/// </summary>
		public void SetPurchaseCashCallback(CSCallback success) { _patiunity_setPurchaseCashCallback(success); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_purchaseCashProduct(string pid, CSCallback failure);
		/// <summary>
		/// pid is copied for the call; only the failure path is passed per call.
		/// </summary>
		public void PurchaseCashProduct(string pid, CSCallback failure) { _patiunity_purchaseCashProduct(pid, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getGameFriends(CSCallback success, CSCallback failure);
		/// <summary>
		/// Its success answer carries the list FriendInfo rows are read from, one uid per friend.
		/// </summary>
		public void GetGameFriends(CSCallback success, CSCallback failure) { _patiunity_getGameFriends(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_requestGameFriend(int fuid, CSCallback success, CSCallback failure);
		public void RequestGameFriend(int fuid, CSCallback success, CSCallback failure) {
			// fuid is a plain int, as in CancelGameFriend.
			_patiunity_requestGameFriend(fuid, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_cancelGameFriend(int fuid, CSCallback success, CSCallback failure);
		public void CancelGameFriend(int fuid, CSCallback success, CSCallback failure) {
			_patiunity_cancelGameFriend(fuid, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_forgotPassword(string email, CSCallback success, CSCallback failure);
		public void ForgotPassword(string email, CSCallback success, CSCallback failure) {
			// email is copied for the call like other strings.
			_patiunity_forgotPassword(email, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_changePassword(string curPassword, string newPassword, CSCallback success, CSCallback failure);
		public void ChangePassword(string curPassword, string newPassword, CSCallback success, CSCallback failure) {
			// Both passwords are copied for the call only.
			_patiunity_changePassword(curPassword, newPassword, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_checkTerms(CSCallback success, CSCallback failure);
		/// <summary>
		/// Answers through callbacks, while AgreeTerms, DisagreeTerms and IsTermsAgreed below
		/// answer at once.
		/// </summary>
		public void CheckTerms(CSCallback success, CSCallback failure) { _patiunity_checkTerms(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_agreeTerms();
		/// <summary>
		/// A one-byte bool result, read with the same I1 marshalling as the other bool returns.
		/// </summary>
		public bool AgreeTerms() { return _patiunity_agreeTerms(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_disagreeTerms();
		public void DisagreeTerms() { _patiunity_disagreeTerms(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_isTermsAgreed();
		public bool IsTermsAgreed() { return _patiunity_isTermsAgreed(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_isEnablePushService();
		/// <summary>
		/// IsEnablePushService answers at once; EnablePushService and DisablePushService return
		/// nothing.
		/// </summary>
		public bool IsEnablePushService() { return _patiunity_isEnablePushService(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_enablePushService();
		public void EnablePushService() { _patiunity_enablePushService(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_disablePushService();
		public void DisablePushService() { _patiunity_disablePushService(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_setPushArrivedCallback(CSCallback callback);
		/// <summary>
		/// A single standing callback for arriving pushes rather than a per-call success and
		/// failure pair.
		/// </summary>
		public void SetPushArrivedCallback(CSCallback callback) { _patiunity_setPushArrivedCallback(callback); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_registerRemoteNotification();
		public void RegisterRemoteNotification() { _patiunity_registerRemoteNotification(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_unregisterRemoteNotification();
		/// <summary>
		/// RegisterRemoteNotification and this call take no arguments and return nothing.
		/// </summary>
		public void UnregisterRemoteNotification() { _patiunity_unregisterRemoteNotification(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _patiunity_getNoticeInfoList();
		/// <summary>
		/// A raw pointer again, handed back unconverted.
		/// </summary>
		public IntPtr GetNoticeInfoList() { return _patiunity_getNoticeInfoList(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_showNoticeView(string placement, [MarshalAs(UnmanagedType.I1)] bool ignoreFrequency);
		/// <summary>
		/// placement is copied for the call and ignoreFrequency crosses as one byte; the result is
		/// a one-byte bool.
		/// </summary>
		public bool ShowNoticeView(string placement, bool ignoreFrequency) {
			return _patiunity_showNoticeView(placement, ignoreFrequency);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_setGameLanguage(string language);
		/// <summary>
		/// language is copied for the call; the result is a one-byte bool.
		/// </summary>
		public bool SetGameLanguage(string language) { return _patiunity_setGameLanguage(language); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_openCSWebPage();
		public void OpenCSWebPage() { _patiunity_openCSWebPage(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_openWebBrowser(string url);
		/// <summary>
		/// The url is copied for the call; nothing here checks its form, and the same holds for
		/// OpenWebView.
		/// </summary>
		public void OpenWebBrowser(string url) { _patiunity_openWebBrowser(url); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_openWebView(string url);
		public void OpenWebView(string url) { _patiunity_openWebView(url); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_initKakao(string clientID, string clientSecret);
		/// <summary>
		/// Both credentials are copied for the call; the result answers at once as a one-byte bool.
		/// </summary>
		public bool InitKakao(string clientID, string clientSecret) { return _patiunity_initKakao(clientID, clientSecret); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getKakaoFriends(CSCallback success, CSCallback failure);
		public void GetKakaoFriends(CSCallback success, CSCallback failure) { _patiunity_getKakaoFriends(success, failure); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_sendKakaoLinkMessage(string receiver, string templateId, string jsonMetainfo, CSCallback success, CSCallback failure);
		/// <summary>
		/// receiver, templateId and jsonMetainfo are all copied strings; the answer comes through
		/// the callbacks.
		/// </summary>
		public void SendKakaoLinkMessage(string receiver, string templateId, string jsonMetainfo, CSCallback success, CSCallback failure) {
			_patiunity_sendKakaoLinkMessage(receiver, templateId, jsonMetainfo, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_postKakaoStory(string imagePath, string message, CSCallback success, CSCallback failure);
		public void PostKakaoStory(string imagePath, string message, CSCallback success, CSCallback failure) {
			// imagePath and message are copied for the call only.
			_patiunity_postKakaoStory(imagePath, message, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_initFacebook();
		/// <summary>
		/// Answers at once, as InitGooglePlus below does, with no arguments.
		/// </summary>
		public bool InitFacebook() { return _patiunity_initFacebook(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getFacebookFriends(CSCallback success, CSCallback failure);
		public void GetFacebookFriends(CSCallback success, CSCallback failure) {
			// Answers through the callback pair like the other friend lists.
			_patiunity_getFacebookFriends(success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_sendFacebookRequestWithRequestDialog(string param, string message, string title, CSCallback success, CSCallback failure);
		public void SendFacebookRequestWithRequestDialog(string param, string message, string title, CSCallback success, CSCallback failure) {
			// param, message and title are each copied for the call.
			_patiunity_sendFacebookRequestWithRequestDialog(param, message, title, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_postFacebookFeedWithFeedDialog(string param, CSCallback success, CSCallback failure);
		public void PostFacebookFeedWithFeedDialog(string param, CSCallback success, CSCallback failure) {
			// param is copied for the call; the answer comes through the callback pair.
			_patiunity_postFacebookFeedWithFeedDialog(param, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_isFacebookGrantedPermission(string permissionName);
		public bool IsFacebookGrantedPermission(string permissionName) {
			// permissionName is copied for the call; the answer comes back at once as a one-byte
			// bool.
			return _patiunity_isFacebookGrantedPermission(permissionName);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_getFacebookPermissions(CSCallback success, CSCallback failure);
		public void GetFacebookPermissions(CSCallback success, CSCallback failure) {
			// The permission list comes through the callbacks rather than a return value.
			_patiunity_getFacebookPermissions(success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		static extern void _patiunity_reAskFacebookDeclinedPermission(string permissionName, CSCallback success, CSCallback failure);
		public void ReAskFacebookDeclinedPermission(string permissionName, CSCallback success, CSCallback failure) {
			// permissionName is copied for the call; the answer comes through the callback pair.
			_patiunity_reAskFacebookDeclinedPermission(permissionName, success, failure);
		}

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_initGooglePlus();
		public bool InitGooglePlus() { return _patiunity_initGooglePlus(); }

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool _patiunity_initNaver(string clientID, string clientSecret, string clientName, string redirectURL);
		/// <summary>
		/// All four strings are copied for the call only; the result answers at once as a one-byte
		/// bool.
		/// </summary>
		public bool InitNaver(string clientID, string clientSecret, string clientName, string redirectURL) {
			return _patiunity_initNaver(clientID, clientSecret, clientName, redirectURL);
		}
	}
}
