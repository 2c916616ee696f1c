/*
 * Connects the game to a native SDK that is linked statically into the app binary. It exposes that
 * SDK's version, account, gift, coupon, channel, cash purchase, friend, settings, push, notice,
 * web and social platform calls to C#. The nested NativeMethods class declares each native entry
 * point through P/Invoke. Each public method of the outer class forwards its arguments to exactly
 * one of those entry points, converting only AuthType values to int. Calls that take CSCallback
 * success and failure delegates return nothing, so their outcome reaches the game only when native
 * code invokes those delegates, while queries hand back bool, int or a raw IntPtr directly.
 */
using UnityEngine;
using System.Runtime.InteropServices;

namespace Seltaria.Internal {
	/// <summary>
	/// Holds no fields and keeps no state, so every answer it gives comes straight from the native
	/// SDK on each call. Changing any signature here means changing the matching extern declaration
	/// and the native function together, because nothing in between adapts the arguments.
	/// </summary>
	class DalvoFenNativeLibraryStatic : DalvoFenNativeLibrary {

		/// <summary>
		/// Keeps the extern declarations apart from the managed surface. Each name must match a C
		/// function of exactly that name in the linked binary, with the same parameter order and
		/// types, because P/Invoke binds by name and position only.
		/// </summary>
		internal static class NativeMethods {
		/// <summary>
		/// "__Internal" makes Unity resolve these symbols in the app executable itself, which is
		/// how a plugin linked statically (as on iOS) is reached. Cdecl matches the default calling
		/// convention of plain C functions.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_updateCallback();
		/// <summary>
		/// Returns the id as a plain int, with no conversion or caching on the managed side.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int _patiunity_getGameId();
		/// <summary>
		/// Returns a pointer into native memory rather than a managed string. Nothing here copies,
		/// converts or frees it, so reading it and respecting its lifetime is left to whoever
		/// receives it.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern System.IntPtr _patiunity_getClientKey();
		/// <summary>
		/// I1 marshals the return value as a single byte, matching a one-byte C bool. Without it,
		/// the marshaler would read four bytes as a Win32 BOOL.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_initSDK();
		/// <summary>
		/// Takes no arguments and reports nothing back, so the caller gets no confirmation that
		/// test mode took effect.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_setTestMode();
		/// <summary>
		/// Parameterless notification with no result, so the managed side cannot tell whether
		/// native code acted on it.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_gameLaunched();

		// 버전 체크
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getVersionInfo(CSCallback success, CSCallback failure);

		//////////////////////////////////////////////////////////////////
		// 계정 인증 관련 API
		//////////////////////////////////////////////////////////////////
		// 자동 로그인을 시도 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_tryAutoLogin(CSCallback success, CSCallback failure);
		// 로컬 저장된 계정목록에서, 인덱스로 지정한 계정으로 로그인 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_loginWithUserOnDeviceIdx(string idx, string auth, CSCallback success, CSCallback failure);
		// 로그인 인증 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_login([MarshalAs(UnmanagedType.I1)] bool enableAutoLogin, string auth, CSCallback success, CSCallback failure);
		// 탈퇴 취소 후 로그인 인증 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_loginCancelUnregister(string auth, CSCallback success, CSCallback failure);
		// 회원 로그아웃 후, 로그인 인증 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_switchingAnotherAccount(string auth, CSCallback success, CSCallback failure);
		// 탈퇴 취소 후 다른 계정으로 전환 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_switchingAnotherAccountWithCancelUnregister(string auth, CSCallback success, CSCallback failure);
		// 스토어 로그인을 하지 않고 설정을 통해 플랫폼 계정인증중인 경우, 해당 플랫폼 인증으로 변경(정식회원일 때만 가능하다)
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_loginPlatformWithLoggedInAuth(int authType, CSCallback success, CSCallback failure);
		// 로그인된 인증을 추가
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_addAuth(string auth, CSCallback success, CSCallback failure);
		// 로그인된 인증을 추가
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_addAuthWithLogoutOption(string auth, bool logoutOnFailure, CSCallback success, CSCallback failure);
		// Seltaria 회원으로 전환
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_signupSeltaria(string auth, CSCallback success, CSCallback failure);
		// 로그아웃
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_logout(CSCallback success, CSCallback failure);
		// 로컬 로그인 정보를 삭제
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern bool _patiunity_clearLocalLoginInfo();
		// 회원 탈퇴
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_unregister(string password, CSCallback success, CSCallback failure);
		// 외부 연결용(웹뷰) sessionCookie 세팅
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_setExternalSessionCookie(string sessionCookie);
		// 게스트 유저정보를 영구 삭제
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_removeGuestInfoPermanently();

		/// <summary>
		/// Like the guest-info removal above, this takes no argument and returns nothing, so the
		/// caller cannot learn from this call whether anything was removed.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_removeTermsPermanently();


		// SDK 정보 조회 API
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_isGuest();
		/// <summary>
		/// Returns the native one-byte flag, marshaled through I1 like the other bool queries in
		/// this group.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_isEnableAutoLogin();
		/// <summary>
		/// authType arrives here as a plain int. The outer wrapper casts an AuthType value to
		/// produce it, so the enum's numeric values must match what native code expects.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_isEnablePlatformService(int authType);
		/// <summary>
		/// Returns the user id as a raw int, exactly as native code produced it.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int _patiunity_getLoggedInUserId();
		/// <summary>
		/// Returns the auth type as a raw int. Unlike the parameter direction, nothing here
		/// converts it back to AuthType, so callers must cast or compare it themselves.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int _patiunity_getLoggedInAuthType();
		/// <summary>
		/// Returns a native pointer, not a string. As with the client key, interpreting the memory
		/// and its lifetime is up to the caller.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern System.IntPtr _patiunity_getLoggedInPlatformId();
		/// <summary>
		/// Returns another raw native pointer, passed on unread, and the managed side does no copy
		/// or free.
		/// </summary>
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern System.IntPtr _patiunity_getLoggedInGuestAuthData();

		//////////////////////////////////////////////////////////////////
		// 인게임 상품 관리 API
		//////////////////////////////////////////////////////////////////
		// 사용자에게 전달된 선물 목록을 JSON 목록으로 반환한다.
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getGifts(CSCallback success, CSCallback failure);
		// 해당 SerialNumber의 선물을 수령한다.
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_consumeGift(int giftSN, CSCallback success, CSCallback failure);
		// 쿠폰 사용
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_useCoupon(string coupon, CSCallback success, CSCallback failure);


		//////////////////////////////////////////////////////////////////
		// 채널서버 API
		//////////////////////////////////////////////////////////////////
		// 채널서버에 접속
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_selectChannel(int channelnum, CSCallback success, CSCallback failure);
		// 채널서버에서 접속 종료
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_exitChannel(CSCallback success, CSCallback failure);
		// 채널의 접속자수 변경보고
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_updateChannelSummary(int level, string jsonSummary, bool forceOverwrite, CSCallback success, CSCallback failure);
		// 세션을 맺은 채널 번호 반환
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int _patiunity_getCurrentChannelNumber();

		//////////////////////////////////////////////////////////////////
		// 캐쉬 & 결제 API
		//////////////////////////////////////////////////////////////////
		// 캐쉬 조회
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getCashBalance(CSCallback success, CSCallback failure);
		// 판매 중인 캐쉬 패키지 목록을 가져온다.
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getCashProducts(CSCallback success, CSCallback failure);
		// 결제 성공 시 반환 될 콜백을 등록
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_setPurchaseCashCallback(CSCallback success);
		// 캐쉬 구매
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_purchaseCashProduct(string pid, CSCallback failure);


		//////////////////////////////////////////////////////////////////
		// 게임친구목록 API
		//////////////////////////////////////////////////////////////////
		// 사용자의 게임 친구 목록을 JSON으로 반환한다.
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getGameFriends(CSCallback success, CSCallback failure);
		// 게임친구 요청을 보낸다. 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_requestGameFriend(int fuid, CSCallback success, CSCallback failure);
		// 게임친구 신청을 취소하거나 삭제한다.
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_cancelGameFriend(int fuid, CSCallback success, CSCallback failure);


		//////////////////////////////////////////////////////////////////
		// 계정 설정 API
		//////////////////////////////////////////////////////////////////
		//비밀번호 찾기
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_forgotPassword(string email, CSCallback success, CSCallback failure);
		//비밀번호 변경
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_changePassword(string curPassword, string newPassword, CSCallback success, CSCallback failure);
		//이용약관 조회
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_checkTerms(CSCallback success, CSCallback failure);
		//이용약관 동의
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_agreeTerms();
		//이용약관 철회
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_disagreeTerms();
		//이용약관 동의여부 조회
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_isTermsAgreed();
		//푸시알람 활성화여부
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_isEnablePushService();
		//푸시알람 활성화
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_enablePushService();
		//푸시알람 비활성화
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_disablePushService();
		//푸시알람 수신시 호출될 콜백설정
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_setPushArrivedCallback(CSCallback callback);
		//원격푸시 등록
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_registerRemoteNotification();
		//원격푸시 등록 취소
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_unregisterRemoteNotification();

		//////////////////////////////////////////////////////////////////
		// 공지사항 API
		//////////////////////////////////////////////////////////////////
		//게임에서 공지사항으로 판단되는 NOTICE인 항목만 목록으로 반환
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern System.IntPtr _patiunity_getNoticeInfoList();
		//특정 위치에 사전설정된 공지사항이 있을 경우, 해당 공지사항을 표시
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_showNoticeView(string placement, [MarshalAs(UnmanagedType.I1)] bool ignoreFrequency);
		//SDK의 다국어 설정을 한다 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_setGameLanguage(string language);
		//고객센터(웹고객센터)를 연다 
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_openCSWebPage();
		//브라우져를 통해 웹사이트를 연다.
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_openWebBrowser(string url);
		//게임 화면에서 매끄러운 네비게이션이되는 특수 웹뷰에서 웹사이트를 연다
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_openWebView(string url);

		//////////////////////////////////////////////////////////////////
		// 소셜 플랫폼 API 
		//////////////////////////////////////////////////////////////////
		// 카카오 SDK 초기화
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_initKakao(string clientID, string clientSecret);
		// 카카오 친구목록 조회
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getKakaoFriends(CSCallback success, CSCallback failure);
		// 카카오 메세지 전송
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_sendKakaoLinkMessage(string receiver, string templateId, string jsonMetainfo, CSCallback success, CSCallback failure);
		// 카카오 스토리 포스팅
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_postKakaoStory(string imagePath, string message, CSCallback success, CSCallback failure);
		// FB 초기화
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_initFacebook();
		// FB 친구목록 조회
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getFacebookFriends(CSCallback success, CSCallback failure);
		// FB Request
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_sendFacebookRequestWithRequestDialog(string param, string message, string title, CSCallback success, CSCallback failure);
		// FB Feed
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_postFacebookFeedWithFeedDialog(string param, CSCallback success, CSCallback failure);
		// FB 해당 권한동의 유무
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern bool _patiunity_isFacebookGrantedPermission(string permissionName);
		// FB 권한 Get
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_getFacebookPermissions(CSCallback success, CSCallback failure);
		// FB 특정 권한 해제된 경우 다시 요청
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void _patiunity_reAskFacebookDeclinedPermission(string permissionName, CSCallback success, CSCallback failure);
		// G+ 초기화
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_initGooglePlus();
		// 네이버 초기화
		[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I1)]
			internal static extern bool _patiunity_initNaver(string clientID, string clientSecret, string clientName, string redirectURL);
	}

		/// <summary>
		/// Parameterless pass-through, so what this triggers is decided entirely by the native
		/// side.
		/// </summary>
		public void UpdateCallback() {
			NativeMethods._patiunity_updateCallback();
		}

		/// <summary>
		/// Crosses into native code on every call, because no value is cached here.
		/// </summary>
		public int GetGameID() {
			return NativeMethods._patiunity_getGameId();
		}

		/// <summary>
		/// Hands the raw IntPtr straight to the caller with no string conversion.
		/// </summary>
		public System.IntPtr GetClientKey() {
			return NativeMethods._patiunity_getClientKey();
		}

		/// <summary>
		/// Returns the native result unchanged. A false result is neither retried nor turned into
		/// an exception, so callers must check it themselves.
		/// </summary>
		public bool InitSDK() {
			return NativeMethods._patiunity_initSDK();
		}

		/// <summary>
		/// Forwards with no arguments and gives the caller no indication of success.
		/// </summary>
		public void SetTestMode() {
			NativeMethods._patiunity_setTestMode();
		}

		/// <summary>
		/// Fire-and-forget notification into native code with no return value.
		/// </summary>
		public void GameLaunched() {
			NativeMethods._patiunity_gameLaunched();
		}

		// 버전 체크
		public void GetVersionInfo(CSCallback success, CSCallback failure) {
			// Both delegates become native function pointers for this call. This class stores no
			// reference to them, so the caller must keep them reachable until native code invokes
			// one, or the garbage collector may reclaim them first. The same holds for every
			// method below that takes a CSCallback.
			NativeMethods._patiunity_getVersionInfo(success, failure);
		}

		//////////////////////////////////////////////////////////////////
		// 계정 인증 관련 API
		//////////////////////////////////////////////////////////////////
		// 자동 로그인을 시도 
		public void TryAutoLogin(CSCallback success, CSCallback failure) {
			// The login outcome is available only through success or failure, because the method
			// itself returns nothing.
			NativeMethods._patiunity_tryAutoLogin(success, failure);
		}

		// 로컬 저장된 계정목록에서, 인덱스로 지정한 계정으로 로그인 
		public void LoginWithUserOnDeviceIdx(string idx, string auth, CSCallback success, CSCallback failure) {
			// idx is a string, not an int, and is forwarded untouched, so any parsing or range
			// check of the index happens on the native side.
			NativeMethods._patiunity_loginWithUserOnDeviceIdx(idx, auth, success, failure);
		}

		// 로그인 인증 
		public void Login([MarshalAs(UnmanagedType.I1)] bool enableAutoLogin, string auth, CSCallback success, CSCallback failure) {
			// enableAutoLogin reaches native code as a single byte, because of the I1 attribute on
			// the extern declaration it is forwarded to.
			NativeMethods._patiunity_login(enableAutoLogin, auth, success, failure);
		}

		// 탈퇴 취소 후 로그인 인증 
		public void LoginCancelUnregister(string auth, CSCallback success, CSCallback failure) {
			// auth is marshaled as a native string and passed with both callbacks in the same
			// order the extern declares.
			NativeMethods._patiunity_loginCancelUnregister(auth, success, failure);
		}

		// 회원 로그아웃 후, 로그인 인증 
		public void SwitchingAnotherAccount(string auth, CSCallback success, CSCallback failure) {
			// Same shape as Login without the auto-login flag: auth, then success, then failure.
			NativeMethods._patiunity_switchingAnotherAccount(auth, success, failure);
		}

		// 탈퇴 취소 후 다른 계정으로 전환 
		public void SwitchingAnotherAccountWithCancelUnregister(string auth, CSCallback success, CSCallback failure) {
			// Forwards auth and both callbacks unchanged, and the result arrives only through one
			// of the delegates.
			NativeMethods._patiunity_switchingAnotherAccountWithCancelUnregister(auth, success, failure);
		}

		// 스토어 로그인을 하지 않고 설정을 통해 플랫폼 계정인증중인 경우, 해당 플랫폼 인증으로 변경(정식회원일 때만 가능하다)
		public void LoginPlatformWithLoggedInAuth(AuthType authType, CSCallback success, CSCallback failure) {
			// Casts the enum to its underlying int, so an AuthType member with value 2 is sent as
			// 2. Renumbering AuthType therefore changes what native code receives.
			NativeMethods._patiunity_loginPlatformWithLoggedInAuth((int)authType, success, failure);
		}

		// 로그인된 인증을 추가
		public void AddAuth(string auth, CSCallback success, CSCallback failure) {
			// Forwards auth and the callbacks as is. Any validation of auth happens natively.
			NativeMethods._patiunity_addAuth(auth, success, failure);
		}

		// 로그인된 인증을 추가
		public void AddAuthWithLogoutOption(string auth, bool logoutOnFailure, CSCallback success, CSCallback failure) {
			// logoutOnFailure is passed straight through alongside auth, and the outcome arrives
			// only through the callbacks.
			NativeMethods._patiunity_addAuthWithLogoutOption(auth, logoutOnFailure, success, failure);
		}

		// Seltaria 회원으로 전환
		public void SignupSeltaria(string auth, CSCallback success, CSCallback failure) {
			// Forwards auth and both callbacks with no managed-side checks.
			NativeMethods._patiunity_signupSeltaria(auth, success, failure);
		}

		// 로그아웃
		public void Logout(CSCallback success, CSCallback failure) {
			// Result reported only through success or failure, so code that depends on being
			// logged out should wait for one of them.
			NativeMethods._patiunity_logout(success, failure);
		}

		// 로컬 로그인 정보를 삭제
		public bool ClearLocalLoginInfo() {
			// Returns the native bool directly, so the caller learns from the return value whether
			// clearing succeeded.
			return NativeMethods._patiunity_clearLocalLoginInfo();
		}

		// 회원 탈퇴
		public void Unregister(string password, CSCallback success, CSCallback failure) {
			// password travels as a marshaled string argument. This wrapper neither checks nor
			// retains it.
			NativeMethods._patiunity_unregister(password, success, failure);
		}

		// 외부 연결용(웹뷰) sessionCookie 세팅
		public void SetExternalSessionCookie(string sessionCookie) {
			// The cookie string is forwarded once, with no return value or callback to confirm it
			// was accepted.
			NativeMethods._patiunity_setExternalSessionCookie(sessionCookie);
		}

		// 게스트 유저정보를 영구 삭제
		public void RemoveGuestInfoPermanently() {
			// Parameterless and without a result, so the caller cannot confirm the deletion from
			// this call.
			NativeMethods._patiunity_removeGuestInfoPermanently();
		}
		/// <summary>
		/// Mirrors RemoveGuestInfoPermanently: no argument, no result, pure pass-through.
		/// </summary>
		public void RemoveTermsPermanently() {
			NativeMethods._patiunity_removeTermsPermanently();
		}

		// SDK 정보 조회 API
		public bool IsGuest() {
			// Queries native state on every call, with no caching here.
			return NativeMethods._patiunity_isGuest();
		}

		public bool IsEnableAutoLogin() {
			// Returns the native flag as is.
			return NativeMethods._patiunity_isEnableAutoLogin();
		}

		/// <summary>
		/// Casts AuthType to int before the call, the same conversion as
		/// LoginPlatformWithLoggedInAuth.
		/// </summary>
		public bool IsEnablePlatformService(AuthType authType) {
			return NativeMethods._patiunity_isEnablePlatformService((int)authType);
		}

		/// <summary>
		/// Returns the native int unchanged.
		/// </summary>
		public int GetLoggedInUserId() {
			return NativeMethods._patiunity_getLoggedInUserId();
		}

		/// <summary>
		/// Returns a raw int rather than AuthType, so callers cast it to compare with enum values.
		/// </summary>
		public int GetLoggedInAuthType() {
			return NativeMethods._patiunity_getLoggedInAuthType();
		}

		/// <summary>
		/// Passes the native pointer through without reading or freeing it.
		/// </summary>
		public System.IntPtr GetLoggedInPlatformId() {
			return NativeMethods._patiunity_getLoggedInPlatformId();
		}

		/// <summary>
		/// Passes the native pointer through untouched.
		/// </summary>
		public System.IntPtr GetLoggedInGuestAuthData() {
			return NativeMethods._patiunity_getLoggedInGuestAuthData();
		}

		//////////////////////////////////////////////////////////////////
		// 인게임 상품 관리 API
		//////////////////////////////////////////////////////////////////
		// 사용자에게 전달된 선물 목록을 JSON 목록으로 반환한다.
		public void GetGifts(CSCallback success, CSCallback failure) {
			// The gift list is delivered through the success delegate and never returned from this
			// call.
			NativeMethods._patiunity_getGifts(success, failure);
		}

		// 해당 SerialNumber의 선물을 수령한다.
		public void ConsumeGift(int giftSN, CSCallback success, CSCallback failure) {
			// giftSN is forwarded as an int, and which gift it identifies is resolved natively.
			NativeMethods._patiunity_consumeGift(giftSN, success, failure);
		}

		// 쿠폰 사용
		public void UseCoupon(string coupon, CSCallback success, CSCallback failure) {
			// coupon is forwarded as a string with no trimming or empty check here.
			NativeMethods._patiunity_useCoupon(coupon, success, failure);
		}


		//////////////////////////////////////////////////////////////////
		// 채널서버 API
		//////////////////////////////////////////////////////////////////
		// 채널서버에 접속
		public void SelectChannel(int channelnum, CSCallback success, CSCallback failure) {
			// channelnum is forwarded as is. No range check is done on the managed side.
			NativeMethods._patiunity_selectChannel(channelnum, success, failure);
		}

		// 채널서버에서 접속 종료
		public void ExitChannel(CSCallback success, CSCallback failure) {
			// Outcome arrives only through the callbacks.
			NativeMethods._patiunity_exitChannel(success, failure);
		}

		// 채널의 접속자수 변경보고
		public void UpdateChannelSummary(int level, string jsonSummary, bool forceOverwrite, CSCallback success, CSCallback failure) {
			// jsonSummary is sent as plain text without managed-side parsing, so malformed JSON is
			// only caught, if at all, by native code. level and forceOverwrite pass through
			// unchanged.
			NativeMethods._patiunity_updateChannelSummary(level, jsonSummary, forceOverwrite, success, failure);
		}

		// 세션을 맺은 채널 번호 반환
		public int GetCurrentChannelNumber() {
			// Reads the current channel number from native state on each call.
			return NativeMethods._patiunity_getCurrentChannelNumber();
		}


		//////////////////////////////////////////////////////////////////
		// 캐쉬 & 결제 API
		//////////////////////////////////////////////////////////////////
		// 캐쉬 조회
		public void GetCashBalance(CSCallback success, CSCallback failure) {
			// The balance is delivered only through success, because this method returns nothing.
			NativeMethods._patiunity_getCashBalance(success, failure);
		}

		// 판매 중인 캐쉬 패키지 목록을 가져온다.
		public void GetCashProducts(CSCallback success, CSCallback failure) {
			// The product list arrives through success, and failure covers errors.
			NativeMethods._patiunity_getCashProducts(success, failure);
		}

		// 결제 성공 시 반환 될 콜백을 등록
		public void SetPurchaseCashCallback(CSCallback success) {
			// Registers the delegate that reports successful purchases. PurchaseCashProduct takes
			// only a failure delegate, so this one must be registered, and kept reachable, before
			// buying or successes go unseen.
			NativeMethods._patiunity_setPurchaseCashCallback(success);
		}

		// 캐쉬 구매
		public void PurchaseCashProduct(string pid, CSCallback failure) {
			// Only failure is passed here. A successful purchase is reported through the delegate
			// registered by SetPurchaseCashCallback, not by this call.
			NativeMethods._patiunity_purchaseCashProduct(pid, failure);
		}

		//////////////////////////////////////////////////////////////////
		// 게임친구목록 API
		//////////////////////////////////////////////////////////////////
		// 사용자의 게임 친구 목록을 JSON으로 반환한다.
		public void GetGameFriends(CSCallback success, CSCallback failure) {
			// The friend list comes back through success, never as a return value.
			NativeMethods._patiunity_getGameFriends(success, failure);
		}

		// 게임친구 요청을 보낸다. 
		public void RequestGameFriend(int fuid, CSCallback success, CSCallback failure) {
			// fuid is forwarded as an int, and the request result arrives only through the
			// callbacks.
			NativeMethods._patiunity_requestGameFriend(fuid, success, failure);
		}

		// 게임친구 신청을 취소하거나 삭제한다.
		public void CancelGameFriend(int fuid, CSCallback success, CSCallback failure) {
			// Same argument shape as RequestGameFriend, with the outcome reported through success
			// or failure.
			NativeMethods._patiunity_cancelGameFriend(fuid, success, failure);
		}

		//////////////////////////////////////////////////////////////////
		// 계정 설정 API
		//////////////////////////////////////////////////////////////////
		//비밀번호 찾기
		public void ForgotPassword(string email, CSCallback success, CSCallback failure) {
			// email is forwarded unchecked, so format validation, if any, is native.
			NativeMethods._patiunity_forgotPassword(email, success, failure);
		}

		//비밀번호 변경
		public void ChangePassword(string curPassword, string newPassword, CSCallback success, CSCallback failure) {
			// Both passwords are marshaled as strings in the order current, then new, and swapping
			// them would change the request.
			NativeMethods._patiunity_changePassword(curPassword, newPassword, success, failure);
		}

		//이용약관 조회
		public void CheckTerms(CSCallback success, CSCallback failure) {
			// Terms information is delivered only through the callbacks.
			NativeMethods._patiunity_checkTerms(success, failure);
		}

		//이용약관 동의
		public bool AgreeTerms() {
			// Returns the native bool, so the caller learns immediately whether agreeing
			// succeeded.
			return NativeMethods._patiunity_agreeTerms();
		}

		//이용약관 철회
		public void DisagreeTerms() {
			// Returns nothing, so the caller cannot confirm withdrawal except by querying
			// IsTermsAgreed afterwards.
			NativeMethods._patiunity_disagreeTerms();
		}

		//이용약관 동의여부 조회
		public bool IsTermsAgreed() {
			// Reads the agreement flag from native state on each call.
			return NativeMethods._patiunity_isTermsAgreed();
		}

		//푸시알람 활성화여부
		public bool IsEnablePushService() {
			// Returns the native push-enabled flag unchanged.
			return NativeMethods._patiunity_isEnablePushService();
		}

		//푸시알람 활성화
		public void EnablePushService() {
			// No result is returned, and IsEnablePushService can be queried to see the new state.
			NativeMethods._patiunity_enablePushService();
		}

		//푸시알람 비활성화
		public void DisablePushService() {
			// No result is returned, and IsEnablePushService can be queried to see the new state.
			NativeMethods._patiunity_disablePushService();
		}

		//푸시알람 수신시 호출될 콜백설정
		public void SetPushArrivedCallback(CSCallback callback) {
			// Native code keeps this callback to invoke whenever a push arrives, so the caller
			// must hold a reference to the delegate for as long as it stays registered.
			NativeMethods._patiunity_setPushArrivedCallback(callback);
		}

		//원격푸시 등록
		public void RegisterRemoteNotification() {
			// Parameterless pass-through with no result.
			NativeMethods._patiunity_registerRemoteNotification();
		}

		//원격푸시 등록 취소
		public void UnregisterRemoteNotification() {
			// Parameterless pass-through with no result.
			NativeMethods._patiunity_unregisterRemoteNotification();
		}

		//////////////////////////////////////////////////////////////////
		// 공지사항 API
		//////////////////////////////////////////////////////////////////
		//게임에서 공지사항으로 판단되는 NOTICE인 항목만 목록으로 반환
		public System.IntPtr GetNoticeInfoList() {
			// Returns the notice list as a raw native pointer, leaving conversion and lifetime to
			// the caller.
			return NativeMethods._patiunity_getNoticeInfoList();
		}

		//특정 위치에 사전설정된 공지사항이 있을 경우, 해당 공지사항을 표시
		public bool ShowNoticeView(string placement, bool ignoreFrequency) {
			// placement and ignoreFrequency are forwarded, and ignoreFrequency goes out as one
			// byte through the extern's I1 attribute. The bool result is returned unchanged.
			return NativeMethods._patiunity_showNoticeView(placement, ignoreFrequency);
		}

		//SDK의 다국어 설정을 한다 
		public bool SetGameLanguage(string language) {
			// Returns whether native code accepted the language string, which is passed
			// unvalidated.
			return NativeMethods._patiunity_setGameLanguage(language);
		}

		//고객센터(웹고객센터)를 연다 
		public void OpenCSWebPage() {
			// Parameterless pass-through.
			NativeMethods._patiunity_openCSWebPage();
		}

		//브라우져를 통해 웹사이트를 연다.
		public void OpenWebBrowser(string url) {
			// url is forwarded as is, with no format check on the managed side.
			NativeMethods._patiunity_openWebBrowser(url);
		}

		//게임 화면에서 매끄러운 네비게이션이되는 특수 웹뷰에서 웹사이트를 연다
		public void OpenWebView(string url) {
			// Same as OpenWebBrowser but with a different native target, and url is not checked
			// here either.
			NativeMethods._patiunity_openWebView(url);
		}

		////////////////////////////////////////////////////////////////
		// 소셜 플랫폼 API 
		//////////////////////////////////////////////////////////////////
		// 카카오 SDK 초기화
		public bool InitKakao(string clientID, string clientSecret) {
			// Both credentials are forwarded as strings, and the native bool result is returned
			// unchanged.
			return NativeMethods._patiunity_initKakao(clientID, clientSecret);
		}

		// 카카오 친구목록 조회
		public void GetKakaoFriends(CSCallback success, CSCallback failure) {
			// Friend data comes back only through success.
			NativeMethods._patiunity_getKakaoFriends(success, failure);
		}

		// 카카오 메세지 전송
		public void SendKakaoLinkMessage(string receiver, string templateId, string jsonMetainfo, CSCallback success, CSCallback failure) {
			// receiver, templateId and jsonMetainfo are forwarded in that order as plain strings,
			// unparsed here.
			NativeMethods._patiunity_sendKakaoLinkMessage(receiver, templateId, jsonMetainfo, success, failure);
		}

		// 카카오 스토리 포스팅
		public void PostKakaoStory(string imagePath, string message, CSCallback success, CSCallback failure) {
			// imagePath is passed as a string path, so whether the file exists is only checked
			// natively, if at all.
			NativeMethods._patiunity_postKakaoStory(imagePath, message, success, failure);
		}

		// FB 초기화
		public bool InitFacebook() {
			// Returns the native init result, and a false result is not handled here.
			return NativeMethods._patiunity_initFacebook();
		}

		// FB 친구목록 조회
		public void GetFacebookFriends(CSCallback success, CSCallback failure) {
			// Friend data arrives through success.
			NativeMethods._patiunity_getFacebookFriends(success, failure);
		}

		// FB Request
		public void SendFacebookRequestWithRequestDialog(string param, string message, string title, CSCallback success, CSCallback failure) {
			// param, message and title are forwarded in that exact order to match the extern.
			NativeMethods._patiunity_sendFacebookRequestWithRequestDialog(param, message, title, success, failure);
		}

		// FB Feed
		public void PostFacebookFeedWithFeedDialog(string param, CSCallback success, CSCallback failure) {
			// param is forwarded unchanged, and the outcome arrives through the callbacks.
			NativeMethods._patiunity_postFacebookFeedWithFeedDialog(param, success, failure);
		}

		// FB 해당 권한동의 유무
		public bool IsFacebookGrantedPermission(string permissionName) {
			// Returns the native answer for the given permission name as is.
			return NativeMethods._patiunity_isFacebookGrantedPermission(permissionName);
		}

		// FB 권한 Get
		public void GetFacebookPermissions(CSCallback success, CSCallback failure) {
			// The permission list is delivered only through success.
			NativeMethods._patiunity_getFacebookPermissions(success, failure);
		}

		// FB 특정 권한 해제된 경우 다시 요청
		public void ReAskFacebookDeclinedPermission(string permissionName, CSCallback success, CSCallback failure) {
			// permissionName is forwarded as is, and the result arrives through the callbacks.
			NativeMethods._patiunity_reAskFacebookDeclinedPermission(permissionName, success, failure);
		}

		// G+ 초기화
		public bool InitGooglePlus() {
			// Returns the native init result unchanged.
			return NativeMethods._patiunity_initGooglePlus();
		}

		// 네이버 초기화
		public bool InitNaver(string clientID, string clientSecret, string clientName, string redirectURL) {
			// All four strings are forwarded in declaration order, and the native bool result is
			// returned as is.
			return NativeMethods._patiunity_initNaver(clientID, clientSecret, clientName, redirectURL);
		}
	}
}
