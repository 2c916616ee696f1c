using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

using Seltaria.Internal;
using Seltaria.Internal.MiniJSON;
using Seltaria.Callback;
using Seltaria.Callback.Facebook;
using Seltaria.Callback.Kakao;

namespace Seltaria
{
    /// <summary>
    /// SELTARIA 게임 SDK
    /// 각각의 인스턴스 메서드는 서로 다른 스레드에서 호출될 수 있으므로, 스레드-안전 하지 않습니다.
    /// 멀티 스레드 환경에서는, 반드시 원자성을 보장해야 합니다.
    /// </summary>
    public sealed class DalvoFen
    {
        /// <summary>
        /// Set only through the Instance getter. The nested platform classes read this field
        /// directly rather than going through Instance.
        /// </summary>
        private static DalvoFen _instance;
        /// <summary>
        /// Created lazily on first read. The constructor picks the native binding from the running
        /// platform at that moment, so the choice never changes for the life of the process.
        /// </summary>
        public static DalvoFen Instance
        {
            get {
                if (_instance == null) {
                    _instance = new DalvoFen();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Assigned once in the constructor and never reassigned. Every public member forwards to
        /// this one binding.
        /// </summary>
        internal DalvoFenNativeLibrary _sdkNativeLibrary;

        /// <summary>
        /// Field initializers run before the constructor body, so these four objects exist before
        /// the native binding is chosen. They do not touch the binding until one of their methods
        /// is called.
        /// </summary>
        public KakaoPlatform Kakao = new KakaoPlatform();
        public FacebookPlatform Facebook = new FacebookPlatform();
        public GooglePlusPlatform GooglePlus = new GooglePlusPlatform();
        public NaverPlatform Naver = new NaverPlatform();

        DalvoFen()
        {
            // Apple editor, player and device targets get the static binding. Every other
            // platform, Android and Windows included, falls through to the shared binding. An
            // Apple target missing from this list would also get the shared one.
            switch (UnityEngine.Application.platform)
            {
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.OSXDashboardPlayer:
                case RuntimePlatform.IPhonePlayer:
                    _sdkNativeLibrary = new DalvoFenNativeLibraryStatic();
                    break;
                default:
                    _sdkNativeLibrary = new DalvoFenNativeLibraryShared();
                    break;
            }
        }

        /// <summary>
        /// SDK를 초기화합니다.
        /// 이 메서드는 SDK의 다른 어떤 메서드보다 가장 먼저 호출해야 합니다.
        /// 또한, 오직 다른 SDK 메서드를 호출하지 않은 상태에서만, SDK를 초기화할 수 있습니다.
        /// </summary>
        public bool InitSDK()
        {
            // The managed manager is initialized before the native call and runs even if the
            // native init then fails. The return value reflects only the native init.
            DalvoFenManager.Initialize();
            return _sdkNativeLibrary.InitSDK();
        }

        public int GetGameID()
        {
            return _sdkNativeLibrary.GetGameID();
        }

        public string GetClientKey()
        {
            // A zero pointer is turned into an empty string rather than null, so callers can test
            // the length without a null check.
            IntPtr res = _sdkNativeLibrary.GetClientKey();
            if (res.ToInt64() == 0) {
                return "";
            }
            // The native text is copied into a new managed string up to its first zero byte and
            // read as ANSI.
            return Marshal.PtrToStringAnsi(res);
        }

        public void SetTestMode()
        {
            _sdkNativeLibrary.SetTestMode();
        }

        public void GameLaunched()
        {
            _sdkNativeLibrary.GameLaunched();
        }

        /// <summary>
        /// 게임 버전 체크 및 점검 체크를 수행합니다.
        /// 이 메서드를 호출하기 전에, SDK가 초기화되어 있어야 합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void GetVersionInfo(OnGetVersionInfoSuccess success, OnFailure failure)
        {
            // Every request method below follows this pattern. A success wrapper and a failure
            // wrapper are built around the caller's delegates, linked, then handed to the native
            // call. The null checks sit inside the wrappers, so either delegate may be null and
            // the native request is still sent.
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    // These are unboxing casts, so each key must be present and must hold exactly
                    // the cast type. A missing key throws KeyNotFoundException inside the
                    // callback. A value boxed as a different type, such as a long where int is
                    // cast, throws InvalidCastException.
                    success((bool)jsonObj["isMaintenance"], (string)jsonObj["maintenanceMsg"], (Dictionary<string, object>)jsonObj["versionInfo"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    // Failure payloads for ordinary requests carry errorCode as an int, errorMsg
                    // as a string and otherInfos as a dictionary. All three keys must be present,
                    // or the cast throws inside the callback.
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // The pair is linked before the native call, so both wrappers are tied together before
            // native code can invoke either of them.
            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.GetVersionInfo(successCallback, failCallback);
        }

        /// <summary>
        /// 게스트 로그인 또는 소셜 계정 로그인을 시도합니다.
        /// 이 메서드를 호출하기 전에, SDK가 초기화되어 있어야 합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void TryAutoLogin(OnLoginSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    // Both uid and timestamp are read as int, so the payload must carry them as
                    // boxed int values, not long or double.
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"], 
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.TryAutoLogin(successCallback, failCallback);
        }

        /// <summary>
        /// Stub용 API 입니다.
        /// 이 메서드를 호출하기 전에, SDK가 초기화되어 있어야 합니다.
        /// </summary>
        public void LoginWithUserOnDeviceIdx(string idx, AuthInfo auth, OnLoginSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"], 
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // A null auth is replaced with a fresh AuthInfo, so native code always receives a
            // serialized object rather than nothing.
            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.LoginWithUserOnDeviceIdx(idx, auth.toJsonString(), successCallback, failCallback);
        }

        /// <summary>
        /// 사용자 로그인을 시도합니다.
        /// 자동 로그인을 시도할 때, 이 메서드를 사용해야 합니다.
        /// 또한, 소셜 플랫폼에 로그인되어있는 상황에서 연동할 소셜 계정을 지정하고자 할 경우에도 이 메서드를 사용해야 합니다.
        /// 이 메서드를 호출하기 전에, SDK가 초기화되어 있어야 합니다.
        /// </summary>
        /// <param name="enableAutoLogin">자동 로그인 시도 유무 (true/false)</param>
        /// <param name="auth">로그인할 계정 정보 (enableAutoLogin이 false인 경우, 플랫폼만을 지정하고, 계정 정보는 다 지정하지 않은 상태로 생성)</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void Login(bool enableAutoLogin, AuthInfo auth, OnLoginSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"], 
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // Null auth falls back to a default AuthInfo. Its serialized content is decided by
            // AuthInfo, and native code receives it as if the caller had passed it.
            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.Login(enableAutoLogin, auth.toJsonString(), successCallback, failCallback);
        }

        /// <summary>
        /// OnErrorLoginCancelUnregister (-2000) 에러가 발생했을 때, 지정된 소셜 계정으로 로그인합니다.
        /// 또한, 오직 OnErrorLoginCancelUnregister 에러 처리 후 가능한 메서드입니다.
        /// OnErrorLoginCancelUnregister 에러가 발생한 상황이 아니라면, 이 메서드를 호출할 수 없습니다.
        /// </summary>
        /// <param name="auth">로그인할 계정 정보 (enableAutoLogin이 false인 경우, 플랫폼만을 지정하고, 계정 정보는 다 지정하지 않은 상태로 생성)</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void LoginCancelUnregister(AuthInfo auth, OnLoginSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"], 
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // Same null fallback as Login. The default AuthInfo is serialized and sent instead of
            // failing on the managed side.
            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.LoginCancelUnregister(auth.toJsonString(), successCallback, failCallback);
        }

        public void SwitchingAnotherAccount(AuthInfo auth, OnLoginSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.SwitchingAnotherAccount(auth.toJsonString(), successCallback, failCallback);
        }

        public void SwitchingAnotherAccountWithCancelUnregister(AuthInfo auth, OnLoginSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.SwitchingAnotherAccountWithCancelUnregister(auth.toJsonString(), successCallback, failCallback);
        }

        /// <summary>
        /// Login 또는 TryAutoLogin 를 통해, 로그인된 상태에서, 해당 소셜 플랫폼으로 로그인 인증 정보를 설정합니다.
        /// </summary>
        /// <param name="authType">연동할 소셜 계정 타입</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void LoginPlatformWithLoggedInAuth(AuthType authType, OnLoginPlatformWithLoggedInAuthSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.LoginPlatformWithLoggedInAuth(authType, successCallback, failCallback);
        }

        /// <summary>
        /// 로그인되어있는 인증 정보에, 새 인증 정보를 추가합니다.
        /// </summary>
        /// <param name="auth">추가할 계정 정보 (플랫폼만을 지정하고, 계정 정보는 다 지정하지 않은 상태로 생성)</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void AddAuth(AuthInfo auth, OnAddAuthSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // Null auth becomes a default AuthInfo, so toJsonString below is never called on null.
            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.AddAuth(auth.toJsonString(), successCallback, failCallback);
        }

        /// <summary>
        /// 로그인되어있는 인증 정보에, 새 인증 정보를 추가합니다.
        /// 이미 지정된 인증 정보의 계정으로 기존에 가입한 계정이 있을 경우,
        /// 기존에 있던 계정으로 강제로 로그아웃하며, SDK 로그인되지 않은 상태견 됩니다.
        /// </summary>
        /// <param name="auth">추가할 계정 정보 (플랫폼만을 지정하고, 계정 정보는 다 지정하지 않은 상태로 생성)</param>
        /// <param name="logoutOnFailure"> 
        /// 이미 지정된 인증 정보의 계정으로 기존에 가입한 계정이 있었고 이 메서드에서 발생 시킨 에러의 error code가 이미 로그인 중인 문제를 나타내는 
        /// 등의 특정 값일 때 <see cref="DalvoFen.AddAuth(AuthInfo, OnAddAuthSuccess, OnFailure)"/>와 동일하게 동작하며, 특정 값이 아닌 경우 
        /// logoutOnFailure를 false로 전달하고 <see cref="DalvoFen.AddAuth(AuthInfo, OnAddAuthSuccess, OnFailure)"/> 를 호출 하는 것과 동일하게 동작합니다.
        /// </param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void AddAuthWithLogoutOption(AuthInfo auth, bool logoutOnFailure, OnAddAuthSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // Null auth is replaced before serializing. logoutOnFailure is forwarded unchanged,
            // and its effect is decided entirely on the native side.
            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.AddAuthWithLogoutOption(auth.toJsonString(), logoutOnFailure, successCallback, failCallback);
        }

        /// <summary>
        /// 현재 인증 정보 (게스트 또는 소셜 계정)을 통해, SELTARIA 가입을 완료합니다.
        /// 단, 기존에 SELTARIA 게임 ID와 연동이 가능한 인증 정보 (로그인 타입, 아이디) 중 하나라도 기존 SELTARIA 유저와 연동이 되어있다면 실패합니다.
        /// 이 인증 정보는 일반적으로 이메일 계정으로 설정되지만, 꼭 이메일 일 필요는 없습니다.
        /// </summary>
        /// <param name="auth">인증 정보</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void SignupSeltaria(AuthInfo auth, OnSignupSeltariaSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((int)jsonObj["uid"], (int)jsonObj["timestamp"], (string)jsonObj["authToken"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            // Null auth is replaced with a default AuthInfo before serializing, as in the login
            // methods.
            if (auth == null) {
                auth = new AuthInfo();
            }

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.SignupSeltaria(auth.toJsonString(), successCallback, failCallback);
        }

        /// <summary>
        /// SELTARIA 서버에서 로그아웃합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void Logout(OnLogoutSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.Logout(successCallback, failCallback);
        }

        /// <summary>
        /// SDK 로그인되어있지 않은 상태로 만듭니다.
        /// 실제로 서버에 로그인되어있는 정보와 로컬에 저장되어있는 로그인 정보를 모두 지웁니다.
        /// 단, 약관 동의 여부 및 기기에 저장한 유저 idx, 푸시 서비스 활성화 여부는 지우지 않습니다.
        /// </summary>
        public bool ClearLocalLoginInfo()
        {
            // Returns the native result directly and touches no managed state. The cached platform
            // ID is refreshed only on the next read of LoggedInPlatformId.
            return _sdkNativeLibrary.ClearLocalLoginInfo();
        }

        /// <summary>
        /// SDK 로그인 회원 정보 삭제를 시작합니다.
        /// password를 지정하지 않는 경우, 모든 인증 정보에 대한 로그인을 취소합니다.
        /// 단, 약관 동의 여부는 지우지 않습니다.
        /// </summary>
        /// <param name="password">패스워드</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void Unregister(string password, OnLogoutSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            // password goes to native code as given, null included. The summary treats a missing
            // password as cancelling login for every auth entry.
            _sdkNativeLibrary.Unregister(password, successCallback, failCallback);
        }

        /// <summary>
        /// 자체 도메인을 통한 SID로 로그인할 수 있듯이 Pati서버 도메인으로 발급된 SID를 가짐으로써 개별 API요청에도
        /// 로그인 된 상태에서 Pati서버로 요청을 보낼 수 있게 해줍니다. 
        /// Slim Client backend에서의 Seltaria Client 사용을 위한 기능으로 Slim Client 서버가 /api/v1/login을 통해 로그인 한 뒤
        /// 로그인 결과로 받아온 X-Seltaria-Sid의 값을 SDK에 세팅해줍니다.
        /// </summary>
        /// <param name="sessionCookie"> Seltaria 서버 도메인에 대한 SID </param> 
        public void SetExternalSessionCookie(string sessionCookie)
        {
            _sdkNativeLibrary.SetExternalSessionCookie(sessionCookie);
        }

        /// <summary>
        /// 게스트로 이전에 STEP_AGREE_TERMS, STEP_AGREED_TERMS 과정을 거쳐 약관에 동의한 상태로 게스트 계정 정보를 생성했는데도,
        /// AuthTermsAgreed, AuthTermsAgreeFailedNeedToUpgrade, AuthTermsAgreedNeedToUpgradeForSigninNeedToUpgrade 오류가 발생하는 경우
        /// RemoveGuestInfoPermanently() API를 호출 후 다시 로그인 절차를 시도해보실 수 있지만 해당 오류 발생 원인을 파악하시고 조치해보시기를 권장합니다.
        /// 
        /// 이 API를 통해 게스트 디바이스 및 유저 정보를 완전히 제거합니다.
        /// </summary>
        public void RemoveGuestInfoPermanently()
        {
            _sdkNativeLibrary.RemoveGuestInfoPermanently();
        }

        /// <summary>
        /// 게스트 계정 및 소셜 계정으로 SDK를 통해 가입 시 약관 동의를 번복하는 효과를 나타냅니다.
        /// RemoveTermsPermanently() API를 호출 후 로그인 절차를 시도하면 약관 체크에 대한 절차를 다시 밟게 되며 이 함수는 로그인 정보와 상관없이 항상 호출 가능 합니다.
        /// </summary>
        public void RemoveTermsPermanently()
        {
            _sdkNativeLibrary.RemoveTermsPermanently();
        }

        /// <summary>
        /// 현재 로그인된 계정이 게스트 계정인지 확인합니다.
        /// </summary>
        /// <value>로그인 여부</value>
        public bool IsGuest {
            get { return _sdkNativeLibrary.IsGuest(); }
        }

        /// <summary>
        /// 자동 로그인이 설정되어 있는지 확인합니다.
        /// </summary>
        public bool IsEnableAutoLogin {
            get { return _sdkNativeLibrary.IsEnableAutoLogin(); }
        }

        /// <summary>
        /// 현재 로그인된 계정의 유저 ID를 반환합니다.
        /// 만약, 로그인되어있지 않을 경우, 0을 반환합니다.
        /// </summary>
        public int LoggedInUserId {
            get { return _sdkNativeLibrary.GetLoggedInUserId(); }
        }

        /// <summary>
        /// 현재 로그인된 계정의 인증 정보 타입을 반환합니다.
        /// 만약, 로그인되어있지 않을 경우, AuthType.Empty를 반환합니다.
        /// </summary>
        public AuthType LoggedInAuthType {
            // The native int is cast straight to AuthType. A value with no matching member does
            // not throw and yields an unnamed AuthType value, so code switching on it needs a
            // default branch.
            get { return (AuthType)_sdkNativeLibrary.GetLoggedInAuthType(); }
        }

        /// <summary>
        /// 현재 로그인된 계정의 플랫폼 ID 정보를 반환합니다.
        /// 만약, 로그인되어있지 않을 경우, PlatformIdInfo.Empty를 반환합니다.
        /// </summary>
        public PlatformIdInfo LoggedInPlatformId {
            get {
                // Marshal.PtrToStringAnsi yields null for a zero pointer, and that null goes into
                // the comparison below like any other string.
                IntPtr res = _sdkNativeLibrary.GetLoggedInPlatformId();
                string s = Marshal.PtrToStringAnsi(res);
                // A new PlatformIdInfo is built only when the native string differs from the raw
                // data the cached one was built from. Repeated reads with an unchanged login
                // return the same object.
                if(_loggedInPlatformId._rawData != s) {
                    _loggedInPlatformId = new PlatformIdInfo(s);
                }
                // The returned object is shared by every reader. A caller holding an earlier
                // PlatformIdInfo keeps that object after the login changes.
                return _loggedInPlatformId;
            }
        }

        /// <summary>
        /// 현재 로그인된 계정이 게스트 계정일 경우, 플랫폼 ID를 반환합니다.
        /// 만약, 로그인되어있지 않거나, 플랫폼 ID를 가진 상태가 아닐 경우, 빈 문자열을 반환합니다.
        /// </summary>
        public string LoggedInGuestAuthData {
            get {
                IntPtr res = _sdkNativeLibrary.GetLoggedInGuestAuthData();
                if (res.ToInt64() == 0)
                {
                    return "";
                }
                return Marshal.PtrToStringAnsi(res);
            }
        }

        /// <summary>
        /// 현재 로그인된 계정에서 받지 않은 선물 정보를 요청합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void GetGifts(OnGetGiftsSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                // gifts must be a List<object> whose elements are all Dictionary<string, object>.
                // The foreach casts each element and throws on anything else. An empty list gives
                // the caller an empty list, never null.
                List<object> giftsJson = (List<object>)jsonObj["gifts"];
                List<GiftInfo> gifts = new List<GiftInfo>();
                foreach (Dictionary<string, object> gift in giftsJson)
                {
                    gifts.Add(new GiftInfo(gift));
                }
                // Parsing runs before this null check, so a malformed payload still throws even
                // when no success delegate was given.
                if (success != null) {
                    success(gifts);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.GetGifts(successCallback, failCallback);
        }

        /// <summary>
        /// 현재 로그인된 계정에서 받지 않은 선물을 받습니다.
        /// </summary>
        /// <param name="giftSN">GiftInfo에서 획득한 giftSN</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void ConsumeGift(int giftSN, OnConsumeGiftSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.ConsumeGift(giftSN, successCallback, failCallback);
        }

        /// <summary>
        /// 현재 로그인된 계정에서 쿠폰 코드를 입력하여 선물을 획득합니다.
        /// 코드를 받은 선물이 SELTARIA 계정에 추가됩니다.
        /// </summary>
        /// <param name="couponStr">쿠폰 코드입니다. (선착순 코드의 경우, 10자리, 일회성 코드의 경우, 16자리)</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void UseCoupon(string couponStr, OnUseCouponSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            // couponStr reaches the native call unchanged. Its length is not checked on this side.
            _sdkNativeLibrary.UseCoupon(couponStr, successCallback, failCallback);
        }

        /// <summary>
        /// 채널 선택 팝업을 띄웁니다.
        /// </summary>
        /// <param name="channelnum">보여줄 채널 넘버</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void SelectChannel(int channelnum, OnSelectChannelSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    // The whole payload dictionary is handed to the caller, not selected fields,
                    // so callers read its keys themselves and nothing is checked here.
                    success(jsonObj);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                            (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.SelectChannel(channelnum, successCallback, failCallback);
        }

        /// <summary>
        /// 채널을 나갑니다
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void ExitChannel(OnExitChannelSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                            (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.ExitChannel(successCallback, failCallback);
        }

        /// <summary>
        /// 현재 채널에서의 유저 상태(TCS)를 업데이트 합니다.
        /// 레벨과 json으로 표현된 TCS summary를 전달합니다.
        /// </summary>
        /// <param name="level">레벨</param>
        /// <param name="jsonSummary">TCS summary가 담긴 json데이터 전달.</param>
        /// <param name="forceOverwrite">true면 강제로 채널TCS를 덮어씀. false면 이전 TCS로부터 다른 TCS까지만 업데이트</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void UpdateChannelSummary(int level, string jsonSummary, bool forceOverwrite, OnUpdateChannelSummarySuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.UpdateChannelSummary(level, jsonSummary, forceOverwrite, successCallback, failCallback);
        }

        /// <summary>
        /// 현재 채널의 채널번호를 반환합니다. 없으면 0.
        /// </summary>
        public int GetCurrentChannelNumber()
        {
            return _sdkNativeLibrary.GetCurrentChannelNumber();
        }

        /// <summary>
        /// 캐시 화폐 잔액을 조회합니다
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void GetCashBalance(OnGetCashBalanceSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null)
                {
                    // paid, bonus and free must all be boxed int values. A payload with any of
                    // them missing or typed differently throws before success runs.
                    success((int)jsonObj["paid"], (int)jsonObj["bonus"], (int)jsonObj["free"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null)
                {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.GetCashBalance(successCallback, failCallback);
        }

        /// <summary>
        /// 캐시 상품 목록을 요청합니다.
        /// 현재 채널의 socialcasino 플래그에 따라 인앱 결제 상품 또는 캐시 상품을 반환합니다.
        /// 채널 변경 시 해당 메서드를 재호출 하셔야 합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void GetCashProducts(OnGetCashProductsSuccess success, OnPaymentFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string,object> jsonObj) => {
                // productList must be a Dictionary<string, object> whose values are each
                // Dictionary<string, object>. Each key is passed to ProductInfo together with its
                // value. An empty dictionary yields an empty list, never null.
                Dictionary<string, object> tempProductList = (Dictionary<string, object>)jsonObj["productList"];
                List<ProductInfo> productList = new List<ProductInfo>();
                foreach (KeyValuePair<string, object> product in tempProductList)
                {
                    productList.Add(new ProductInfo(product.Key, (Dictionary<string, object>)product.Value));
                }
                // Dictionary enumeration order is not guaranteed, so the list is sorted ascending
                // by ProductID to give callers an order that does not depend on it.
                productList.Sort((ProductInfo a, ProductInfo b) => {
                    return a.ProductID.CompareTo(b.ProductID);
                });
                if(success != null)
                {
                    success(productList);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) =>{
                if(failure != null)
                {
                    // Payment failures carry errorCode as a string to match OnPaymentFailure,
                    // unlike the int errorCode of the other requests. The two failure delegate
                    // types are therefore not interchangeable, and an int in this payload throws
                    // InvalidCastException.
                    failure((string)jsonObj["errorCode"], (string)jsonObj["errorMsg"], (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.GetCashProducts(successCallback, failCallback);
        }

        /// <summary>
        /// SELTARIA 캐시 결제 후 콜백 함수를 등록합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        public void SetPurchaseCashCallback(OnPurchaseCashResult success)
        {
            // This wrapper is created with false as its second argument and is never linked,
            // unlike the per-request wrappers. It is handed over as a standalone registration
            // rather than with a request.
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string,object> jsonObj) => {
                if (success != null)
                {
                    success((bool)jsonObj["hasSuccess"], (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            }, false);

            // Each call passes a new wrapper to native code. Which registration native code keeps
            // after repeated calls is decided on that side.
            _sdkNativeLibrary.SetPurchaseCashCallback(successCallback);
        }

        /// <summary>
        /// Cash 상품의 상품 키로 인앱 결제를 요청합니다.
        /// Reference에 명시되어있으므로 실패 콜백은 필수로 구현해 두시기를 권장합니다.
        /// 기타 원인 또는 네트워크 문제로 구매요청 강제 적립(Reprocessing: Reprocessing) 될 수도 있으니 구매요청 콜백 함수의 성공 여부와 별개로 
        /// 로비화면에서 캐시 잔액을 조회해 보시기를 권장합니다.
        /// </summary>
        /// <param name="pid">캐시 상품의 상품 키 (platform + product : KR-google_play-non_consumable-gem_001)</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void PurchaseCashProduct(string pid, OnPaymentFailure failure)
        {
            // A purchase gets only a failure wrapper, and that wrapper is not linked to a partner.
            // Other results arrive through the handler registered with SetPurchaseCashCallback, so
            // register that handler before buying.
            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null)
                {
                    failure((string)jsonObj["errorCode"], (string)jsonObj["errorMsg"], (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            _sdkNativeLibrary.PurchaseCashProduct(pid, failCallback);
        }
        

        /// <summary>
        /// 게임 친구 목록을 요청합니다
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void GetGameFriends(OnGetGameFriendsSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                List<FriendInfo> friends = new List<FriendInfo>();
                // friends must be a List<object> whose elements are all Dictionary<string,
                // object>. The foreach casts each element and throws InvalidCastException on
                // anything else.
                List<object> friendsJson = (List<object>)jsonObj["friends"];
                foreach (Dictionary<string, object> jFriend in friendsJson)
                {
                    friends.Add(new FriendInfo(jFriend));
                }
                // Sorted ascending by UserId, so the order callers see does not depend on the
                // order native code listed them in.
                friends.Sort((FriendInfo a, FriendInfo b) => {
                    return a.UserId.CompareTo(b.UserId);
                });
                if (success != null) {
                    success(friends);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.GetGameFriends(successCallback, failCallback);
        }

        /// <summary>
        /// 특정 유저에 게임 친구 신청을 합니다
        /// </summary>
        /// <param name="friendUserId">게임 친구 요청을 하려는 유저 ID</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void RequestGameFriend(int friendUserId, OnFriendRelationSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    // This is an unboxing cast to an enum, so the payload must hold a boxed
                    // FriendRelation or a boxed value of its exact underlying type. Any other
                    // numeric type throws InvalidCastException.
                    success((FriendRelation)jsonObj["relation"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                    (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.RequestGameFriend(friendUserId, successCallback, failCallback);
        }

        /// <summary>
        /// 특정 유저에 게임 친구 신청을 취소 or 거절 or 삭제합니다
        /// </summary>
        /// <param name="friendUserId">게임 친구 신청을 취소/거절/삭제 하려는 유저 ID</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void CancelGameFriend(int friendUserId, OnFriendRelationSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success((FriendRelation)jsonObj["relation"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                    (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.CancelGameFriend(friendUserId, successCallback, failCallback);
        }

        /// <summary>
        /// 게임에 가입된 이메일로 비밀번호 재설정 메일을 전송합니다..
        /// (비밀번호는 이메일에서 재설정할 수 있습니다.)
        /// </summary>
        /// <param name="email">계정에 등록된 이메일 주소</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void ForgotPassword(string email, OnForgotPasswordSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.ForgotPassword(email, successCallback, failCallback);
        }

        /// <summary>
        /// 비밀번호를 변경합니다.
        /// </summary>
        /// <param name="currentPassword">현재 비밀번호</param>
        /// <param name="newPassword">새 비밀번호</param>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void ChangePassword(string currentPassword, string newPassword, OnChangePasswordSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    success();
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.ChangePassword(currentPassword, newPassword, successCallback, failCallback);
        }

        /// <summary>
        /// 약관 체크 및 정보를 가져옵니다.
        /// 실패할 수도 있으니, 반드시 에러 처리를 제대로 해주어야 합니다.
        /// </summary>
        /// <param name="success">성공시 호출되는 Callback 함수</param>
        /// <param name="failure">실패시 호출되는 Callback 함수</param>
        public void CheckTerms(OnCheckTermsSuccess success, OnFailure failure)
        {
            NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (success != null) {
                    // All four terms fields are cast to string. A key that is present with a null
                    // value comes through as null, while an absent key throws
                    // KeyNotFoundException.
                    success( (string)jsonObj["termsOfService"], (string)jsonObj["termsOfServiceLink"],
                             (string)jsonObj["privacyPolicy"], (string)jsonObj["privacyPolicyLink"]);
                }
            });

            NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                if (failure != null) {
                    failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                             (Dictionary<string, object>)jsonObj["otherInfos"]);
                }
            });

            NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
            _sdkNativeLibrary.CheckTerms(successCallback, failCallback);
        }

        /// <summary>
        /// 현재 약관에 동의했습니다.
        /// 다음에 약관을 체크할 때, updateDate가 바뀌지 않는 한, 다시 약관 체크 화면 표시 없이, 약관 동의되었다고 정보가 게임 클라이언트에 반환됩니다.
        /// </summary>
        public bool AgreeTerms()
        {
            // Returns the native result directly. DisagreeTerms returns nothing, so its outcome
            // can only be read back through TermsAgreed.
            return _sdkNativeLibrary.AgreeTerms();
        }

        /// <summary>
        /// 현재 약관에 비동의했습니다.
        /// 다음에 약관을 체크할 때, updateDate가 바뀌지 않는 한, 다시 약관 체크 화면 표시 없이, 약관 비동의되었다고 정보가 게임 클라이언트에 반환됩니다.
        /// </summary>
        public void DisagreeTerms()
        {
            _sdkNativeLibrary.DisagreeTerms();
        }

        /// <summary>
        /// 약관 체크 API 결과로, 약관에 동의했는지 확인합니다.
        /// 로그인 시도 시 약관에 동의하지 않았다면, 약관에 동의하지 않아야 로그인 에러가 발생합니다.
        /// </summary>
        public bool TermsAgreed {
            get { return _sdkNativeLibrary.IsTermsAgreed(); }
        }

        /// <summary>
        /// Push 서비스에 대한 명시적 처리가 되어 있는지 확인합니다.
        /// Android의 경우, 항상 true를 반환합니다.
        /// </summary>
        public bool PushServiceEnabled {
            get {
                // Reads the native state on every access; no value is kept on the managed side.
                return _sdkNativeLibrary.IsEnablePushService();
            }
            set {
                // true enables and false disables. Every assignment calls native code, even when
                // the value is unchanged.
                if (value == true) {
                    _sdkNativeLibrary.EnablePushService();
                } else {
                    _sdkNativeLibrary.DisablePushService();
                }
            }
        }
            
        public void SetPushArrivedCallback(OnPushCallback callback)
        {
            // This wrapper is created with false as its second argument and linked alone in a
            // one-element array, so it has no failure partner.
            NativeCallback callbackWrap = NativeCallback.Create(jsonObj => {
                if (callback != null) {
                    // needRefresh must be a boxed bool and pushRawData a Dictionary<string,
                    // object>, or the callback throws before the caller's delegate runs.
                    callback((bool)jsonObj["needRefresh"], (Dictionary<string, object>)jsonObj["pushRawData"]);
                }
            }, false);
            NativeCallback.Link(new NativeCallback[] { callbackWrap });
            _sdkNativeLibrary.SetPushArrivedCallback(callbackWrap);
        }

        /// <summary>
        /// Android의 경우, SDK를 초기화할 때, 항상 푸시 서비스가 활성화됩니다.
        /// iOS의 경우, SDK를 초기화할 때, 항상 푸시 서비스가 비활성화됩니다.
        /// 푸시를 받으려면, 서버에서 GCM/APNS 발송 전, 반드시 푸시 서비스 활성화를 해줘야 합니다.
        /// </summary>
        public void RegisterRemoteNotification()
        {
            _sdkNativeLibrary.RegisterRemoteNotification();
        }

        /// <summary>
        /// Android의 경우, SDK를 초기화할 때, 항상 푸시 서비스가 활성화됩니다.
        /// iOS의 경우, SDK를 초기화할 때, 항상 푸시 서비스가 비활성화됩니다.
        /// 푸시를 받으려면, 서버에서 GCM/APNS 발송 전, 반드시 푸시 서비스 활성화를 해줘야 합니다.
        /// </summary>
        public void UnregisterRemoteNotification()
        {
            _sdkNativeLibrary.UnregisterRemoteNotification();
        }

        /// <summary>
        /// SDK 내에서 언어 설정을 변경합니다.
        /// (조회언어는 SELTARIA 서버와 변경된 언어로 통신하기 때문에 다국어 텍스트 정보만 변경됩니다.
        /// 예시 : ko -> 한국어 메세지//en -> 영어 메세지)
        /// </summary>
        /// <param name="language">변경하려는 언어</param>
        public void SetGameLanguage(string language)
        {
            _sdkNativeLibrary.SetGameLanguage(language);
        }

        /// <summary>
        /// 공지사항 데이터를 가져옵니다.
        /// 자동으로 저장된 공지사항 데이터를 가져오는 방식으로 네트워크 요청 없이 메모리상의 저장 데이터를 열람합니다.
        /// 공지사항을 리스트 형태로 보여줄 경우 혹은 공지사항 조회가 필요한 경우 사용을 권유하는 API입니다.
        /// </summary>
        /// <returns>
        /// 공지사항 Popup을 거치지 않고 바로 공지사항을 가시적으로 출력해 줄 경우 명시적으로 ShowNoticeView와 동일하게 최대 한번의 네트워크 통신을 합니다.
        /// 이 메소드로 획득한 공지사항 데이터 idx를 저장했다가 ShowNoticeView에 지정하면 가시화 된 순간에 읽음 처리 API를 한번만 호출해 줍니다.
        /// 공지사항을 읽은 횟수, 시간대 등으로 통계를 내십시요.
        /// 예시 : "{\"needApiCall\":false,\"data\":{hasNewNotice\":0,\"list\":[],\"processedPushUrl\":\"\",\"isPopupExist\":false}}" (공지사항이 없을 때)
        /// 값이 없으면 빈 문자열을 반환합니다.
        /// </returns>
        public string GetNoticeInfoList()
        {
            IntPtr res = _sdkNativeLibrary.GetNoticeInfoList();
            if (res.ToInt64() == 0)
            {
                return "";
            }
            return Marshal.PtrToStringAnsi(res);
        }

        /// <summary>
        /// 특정 위치에 공지사항을 노출할 수 있도록 명시적인 API를 호출합니다.
        /// 메일 조회 또는 버튼을 터치했을 경우 등 "s_login", "unregister" 등의 문자열로 노출 목적을 명시해서 공지사항을 보여주십시요.
        /// ex) ShowNoticeView("mail_inquiry"); ShowNoticeView("button_info"); 
        /// </summary>
        /// <param name="placement"> 공지사항을 노출해도 될 위치 명시. (네트워크 API 호출시에 파라미터로 placement 이름이 전송됩니다.)</param>
        /// <param name="ignoreFrequency"> 게임 실행 시 공지사항을 한번만 자동으로 노출해 주고 싶은 경우는 반드시 기본값으로 false로 설정해 주십시요. 기본값은 false 입니다.
        /// 메일 문의 확인, 이벤트 페이지 확인 같이 특정 시나리오에 따라 공지사항을 꼭 출력해줘야 할 경우 해당 파라미터를 true로 설정하면 Seltaria 관리자가 설정한 공지사항
        /// 노출 설정 값을 무시하고 시스템 라벨이 적용되는 설정만 따라서 공지사항을 노출해 줍니다.
        /// [공지사항 데이터 예시]
        /// w_data['notice'] = {};
        /// w_data['notice']['all'] = function(message, placement, ignored_frequency){ console.log("SELTARIA NOTICE :", message, placement, ignored_frequency);};
        /// w_data['notice']['s_login'] = function(message, placement, ignored_frequency){ console.log("SELTARIA Single-Login NOTICE :", message, placement, ignored_frequency);};
        /// w_data['notice']['unregister'] = function(message, placement, ignored_frequency){ console.log("SELTARIA UNREGISTER NOTICE :", message, placement, ignored_frequency);};
        /// </param>
        /// <returns>
        /// 네트워크 API를 통해 공지사항 데이터 유무 확인 후 띄워줄 공지사항이 있으면 true 그렇지 않으면 false를 반환합니다. 대부분 네트워크 API를 호출해서 비교합니다.
        /// 공지사항을 선택사항으로 보여줄지 말지 결정하는 로직에서만 주로 사용하며 이 메서드의 반환 값이 true인 경우에만 공지사항 모달 팝업을 열어 주십시요.
        /// </returns>
        public bool ShowNoticeView(string placement, bool ignoreFrequency = false)
        {
            // The default of false is compiled into each call site. Changing it here affects
            // callers only after they are recompiled.
            return _sdkNativeLibrary.ShowNoticeView(placement, ignoreFrequency);
        }

        /// <summary>
        /// SDK가 초기화되어있고, SDK 로그인되어있어야 합니다.
        /// </summary>
        public void OpenCSWebPage()
        {
            _sdkNativeLibrary.OpenCSWebPage();
        }

        public void OpenWebBrowser(string url)
        {
            _sdkNativeLibrary.OpenWebBrowser(url);
        }

        public void OpenWebView(string url)
        {
            _sdkNativeLibrary.OpenWebView(url);
        }

        /// <summary>
        /// This cache is static even though the SDK is a single instance, so it belongs to the
        /// type. It starts as an empty PlatformIdInfo, and the first read replaces it only if the
        /// native raw data differs from that empty object's.
        /// </summary>
        static PlatformIdInfo _loggedInPlatformId = new PlatformIdInfo();

        /// <summary>
        /// Code outside this assembly reaches this class only through Instance.Kakao, because its
        /// constructor is internal. By then the Instance getter has set _instance, which the
        /// methods below read directly.
        /// </summary>
        public sealed class KakaoPlatform
        {
            internal KakaoPlatform()
            {
            }
            
            /// <summary>
            /// 카카오 서비스를 초기화합니다.
            /// 이 메서드를 호출하기 전에, SDK가 초기화되어 있어야 합니다.
            /// </summary>
            public bool InitKakao(string clientID, string clientSecret)
            {
                // _instance is read directly rather than through Instance. It is set by the time a
                // caller obtained this object from Instance.
                return DalvoFen._instance._sdkNativeLibrary.InitKakao(clientID, clientSecret);
            }
            
            /// <summary>
            /// 현재 서비스가 활성화 되어 있는지 확인합니다.
            /// </summary>
            public bool IsEnablePlatformService {
                get {
                    return DalvoFen._instance._sdkNativeLibrary.IsEnablePlatformService(AuthType.Kakao);
                }
            }
            
            /// <summary>
            /// 현재 로그인된 카카오 계정에서 카카오 친구 목록을 가져옵니다.
            /// </summary>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void GetFriends(OnGetKakaoFriendsSuccess success, OnFailure failure)
            {
                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        // Both Kakao friend lists are passed on as raw List<object> without
                        // conversion, so callers cast the elements themselves.
                        success((List<object>)jsonObj["appFriends"], (List<object>)jsonObj["nonAppFriends"]);
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                                 (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                DalvoFen._instance._sdkNativeLibrary.GetKakaoFriends(successCallback, failCallback);
            }
            
            /// <summary>
            /// 현재 로그인된 카카오 계정에서 카카오 메시지를 보냅니다.
            /// </summary>
            /// <param name="receiverId">메세지를 수신할 카카오 유저 이메일 (필수)</param>
            /// <param name="templateId">카카오에서 발급해준 템플릿 ID (필수)</param>
            /// <param name="metainfo">메세지 내용 metainfo(선택)</param>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void SendLinkMessage(string receiverId, string templateId, LinkMessageMetainfo metainfo, 
                OnSendKakaoLinkMessageSuccess success, OnFailure failure)
            {
                // A null metainfo is sent as "{}", the same text an empty LinkMessageMetainfo
                // produces, so native code never receives an empty string here.
                string strMetainfo = "{}";
                if (metainfo != null) {
                    strMetainfo = metainfo.ToString();
                }

                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        success();
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                                (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                // strMetainfo is always JSON object text at this point, either "{}" or the
                // serialized metainfo.
                DalvoFen._instance._sdkNativeLibrary.SendKakaoLinkMessage(receiverId, templateId, strMetainfo, successCallback, failCallback);
            }

            /// <summary>
            /// 현재 로그인된 카카오 계정의 카카오 스토리에 글과 사진을 올립니다.
            /// </summary>
            /// <param name="imagePath">사진 파일의 경로 (필수)</param>
            /// <param name="message">포스팅할 메세지 (필수) (아무 내용도 없는 메세지는 포스팅할 수 없습니다.)</param>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void PostKakaoStory(string imagePath, string message, OnPostKakaoStorySuccess success, OnFailure failure)
            {
                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        success();
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                DalvoFen._instance._sdkNativeLibrary.PostKakaoStory(imagePath, message, successCallback, failCallback);
            }
            
            /// <summary>
            /// This type is serialized only through ToString. The key names written there are
            /// exactly what native code receives.
            /// </summary>
            public class LinkMessageMetainfo
            {
                public string ImagePath;

                public string ExecuteURL;

                // <key, value>
                public Dictionary<string, string> Tag = new Dictionary<string, string>();

                /// <summary>
                /// Only members that are set are written: a null ImagePath, a null ExecuteURL and
                /// an empty Tag are all left out. With ImagePath "a.png", no ExecuteURL and one tag
                /// "k" → "v", the result is {"imagePath":"a.png","tag":{"k":"v"}}. ExecuteURL is
                /// written under the lower-case key "executeurl". Tag is a public field, so setting
                /// it to null makes the Count check throw NullReferenceException.
                /// </summary>
                public override string ToString()
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    if (ImagePath != null) {
                        dict["imagePath"] = ImagePath;
                    }
                    if (ExecuteURL != null) {
                        dict["executeurl"] = ExecuteURL;
                    }
                    if (Tag.Count > 0) {
                        dict["tag"] = Tag;
                    }
                    return Json.Serialize(dict);
                }
            };
        };

        /// <summary>
        /// Reached through Instance.Facebook from outside the assembly. Like the Kakao class, its
        /// methods read _instance directly.
        /// </summary>
        public sealed class FacebookPlatform
        {
            internal FacebookPlatform()
            {
            }

            /// <summary>
            /// Facebook 서비스를 초기화합니다. 
            /// </summary>
            public bool InitFacebook()
            {
                return DalvoFen._instance._sdkNativeLibrary.InitFacebook();
            }
            
            /// <summary>
            /// 현재 서비스가 활성화 되어 있는지 확인합니다.
            /// </summary>
            public bool IsEnablePlatformService {
                get {
                    return DalvoFen._instance._sdkNativeLibrary.IsEnablePlatformService(AuthType.Facebook);
                }
            }
            
            /// <summary>
            /// 현재 로그인된 페이스북 계정에서 페이스북 친구 목록을 가져옵니다.
            /// </summary>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void GetFriends(OnGetFacebookFriendsSuccess success, OnFailure failure)
            {
                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        // Here appFriends and nonAppFriends are cast to dictionaries, while the
                        // Kakao friends call casts the same keys to lists. Each payload must match
                        // its own platform's shape.
                        success((Dictionary<string, object>)jsonObj["appFriends"], (Dictionary<string, object>)jsonObj["nonAppFriends"]);
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                                 (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                DalvoFen._instance._sdkNativeLibrary.GetFacebookFriends(successCallback, failCallback);
            }

            /// <summary>
            /// Request를 보냅니다. 일부 파라미터가 객체일 때는 Seltaria.Internal.MiniJSON.Json을 통해 
            /// Dictionary 객체를 JSON형태로 파싱해야 합니다.
            /// 전체 파라미터는 https://developers.facebook.com/docs/sharing/webdialogs 에서 참조하세요.
            /// </summary>
            /// <param name="param">전체 파라미터 중에 원하는 파라미터를 설정합니다. 
            ///                     지정하지 않은 파라메터의 경우 빈문자열("")이 전달됩니다. </param>
            /// <param name="message">Request 내용으로 포함될 doc string </param>
            /// <param name="title">다얼로그 타이틀</param>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void SendRequestWithRequestDialog(Dictionary<string, object> param,
                                                    string message,
                                                    string title,
                                                    OnSendFacebookRequestWithRequestDialogSuccess success, OnFailure failure)
            {
                // A null param is sent as an empty string, not as "{}" like the Kakao link
                // message, so native code gets "" when no parameters are given.
                string strParam = "";
                if (param != null)
                {
                    strParam = Json.Serialize(param);
                }

                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        success((string)jsonObj["requestId"]);
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                // strParam is either "" or serialized JSON, while message and title are passed as
                // given, null included.
                DalvoFen._instance._sdkNativeLibrary.SendFacebookRequestWithRequestDialog(strParam, message, title, successCallback, failCallback);
            }
            
            /// <summary>
            /// 다이얼로그로 OpenGraph 공유를 합니다.
            /// </summary>
            /// <param name="param">공유 다이얼로그에 전달할 파라미터</param>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void PostFeedWithFeedDialog(Dictionary<string, object> param,
                                                OnPostFacebookFeedWithFeedDialogSuccess success, OnFailure failure)
            {
                // As in the request dialog, a null param is sent as an empty string rather than an
                // empty JSON object.
                string strParam = "";
                if (param != null)
                {
                    strParam = Json.Serialize(param);
                }

                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        success((string)jsonObj["postId"]);
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                DalvoFen._instance._sdkNativeLibrary.PostFacebookFeedWithFeedDialog(strParam, successCallback, failCallback);
            }

            /// <summary>
            /// 이 API는 Native SDK의 IsGrantedPermission(permissionName) 호출 결과를 반영하며 동기적 동작을 가져야 합니다.
            /// </summary>
            /// <param name="permissionName">퍼미션 이름</param>
            public bool IsGrantedPermission(string permissionName)
            {
                // Returns the native result directly, with no callback and no linking. Unlike the
                // other permission calls, this one is synchronous.
                return DalvoFen._instance._sdkNativeLibrary.IsFacebookGrantedPermission(permissionName);
            }
            
            /// <summary>
            /// 퍼미션 리스트를 가져옵니다.
            /// </summary>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void GetPermissions(OnGetFacebookPermissionSuccess success, OnFailure failure)
            {
                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        // The payload list itself must be a List<Dictionary<string, object>>. A
                        // List<object> that happens to hold dictionaries does not convert and
                        // throws InvalidCastException.
                        success((List<Dictionary<string, object>>)jsonObj["permissions"]);
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                DalvoFen._instance._sdkNativeLibrary.GetFacebookPermissions(successCallback, failCallback);
            }

            /// <summary>
            /// 거부 이력이 있는 퍼미션에 대해서 다시 퍼미션을 요청합니다.
            /// </summary>
            /// <param name="permissionName">퍼미션 이름</param>
            /// <param name="success">성공시 호출되는 Callback 함수</param>
            /// <param name="failure">실패시 호출되는 Callback 함수</param>
            public void ReAskDeclinedPermssion(string permissionName, OnReAskFacebookPermisssionSuccess success, OnFailure failure)
            {
                NativeCallback successCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (success != null) {
                        success();
                    }
                });

                NativeCallback failCallback = NativeCallback.Create((Dictionary<string, object> jsonObj) => {
                    if (failure != null) {
                        failure((int)jsonObj["errorCode"], (string)jsonObj["errorMsg"],
                                (Dictionary<string, object>)jsonObj["otherInfos"]);
                    }
                });

                NativeCallback.Link(new NativeCallback[] { successCallback, failCallback });
                DalvoFen._instance._sdkNativeLibrary.ReAskFacebookDeclinedPermission(permissionName, successCallback, failCallback);
            }

            /// <summary>
            /// RequestDialog 파라미터중에 딕셔너리에 각 key에 매칭되는 사용 가능한 값에 대한 정보
            /// 
            /// https://developers.facebook.com/docs/sharing/webdialogs#params 참조
            /// 
            /// Request Data Params
            /// Optional filters to select recipients:
            /// - TargetType = ('user'|'invitable_friends')
            /// - TargetId = uid (내부적으로 'UserId'로 변경)
            /// 
            /// Optional message parameters:
            /// - Type = ('askfor'|'askfor_coins'|'gift_voucher_parent'|'gift_voucher_child')
            /// 
            /// Note that App Requests are distinct from the legacy Requests Dialog, which you should not use anymore.
            /// </summary>
            public class RequestDialogParams
            {
                public string objectID;
            };
        };

        /// <summary>
        /// Reached through Instance.GooglePlus from outside the assembly. It only forwards to the
        /// native binding chosen for the singleton.
        /// </summary>
        public sealed class GooglePlusPlatform
        {
            internal GooglePlusPlatform()
            {
            }
            
            /// <summary>
            /// Google+ 서비스를 초기화합니다.
            /// </summary>
            public bool InitGooglePlus()
            {
                return DalvoFen._instance._sdkNativeLibrary.InitGooglePlus();
            }
            
            /// <summary>
            /// 현재 서비스가 활성화 되어 있는지 확인합니다.
            /// </summary>
            public bool IsEnablePlatformService {
                get {
                    return DalvoFen._instance._sdkNativeLibrary.IsEnablePlatformService(AuthType.GooglePlus);
                }
            }
        };

        /// <summary>
        /// Reached through Instance.Naver from outside the assembly. Its methods read _instance
        /// directly, like the other platform classes.
        /// </summary>
        public sealed class NaverPlatform
        {
            internal NaverPlatform()
            {
            }

            /// <summary>
            /// Naver 서비스를 초기화합니다.
            /// </summary>
            /// <param name="clientID">Naver에서 발급한 client ID</param> 
            /// <param name="clientSecret">Naver에서 발급한 client Secret</param>
            /// <param name="clientName">Naver Server Setting에서 등록한 client Name</param>
            /// <param name="redirectURL">Naver Server Setting에서 등록한 redirect URL</param>
            public bool InitNaver(string clientID, string clientSecret, string clientName, string redirectURL)
            {
                // All four strings are forwarded unchanged, and the native result is returned as
                // is.
                return DalvoFen._instance._sdkNativeLibrary.InitNaver(clientID, clientSecret, clientName, redirectURL);
            }
            
            /// <summary>
            /// 현재 서비스가 활성화 되어 있는지 확인합니다.
            /// </summary>
            public bool IsEnablePlatformService {
                get {
                    return DalvoFen._instance._sdkNativeLibrary.IsEnablePlatformService(AuthType.Naver);
                }
            }
        };
    }
}
