/*
 * Delegate types that the SDK's public calls take as their results. Success delegates carry each
 * call's payload, and failure delegates carry an error code, a message and a dictionary of further
 * fields. Most failures share OnFailure with an int code. Payment failures use OnPaymentFailure,
 * whose code is a string. Kakao and Facebook callbacks sit in their own namespaces.
 */
using System.Collections.Generic;

namespace Seltaria.Callback
{
    public delegate void OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos);
    public delegate void OnLoginSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos);
    public delegate void OnSignupSeltariaSuccess(int uid, int timestamp, string authToken, Dictionary<string, object> otherInfos);
    public delegate void OnGetVersionInfoSuccess(bool isMaintenance, string maintenanceMsg, Dictionary<string, object> versionInfo);
    public delegate void OnLoginPlatformWithLoggedInAuthSuccess();
    public delegate void OnAddAuthSuccess();
    public delegate void OnLogoutSuccess();
    public delegate void OnUnregisterSuccess();
    public delegate void OnGetGiftsSuccess(System.Collections.Generic.List<GiftInfo> result);
    public delegate void OnConsumeGiftSuccess();
    /// <summary>
    /// The push payload arrives as a dictionary in pushRawData, next to the needRefreshGiftbox flag
    /// that the handler can check.
    /// </summary>
    public delegate void OnPushCallback(bool needRefreshGiftbox, Dictionary<string, object> pushRawData);
    public delegate void OnUseCouponSuccess();
    public delegate void OnSelectChannelSuccess(Dictionary<string, object> infos);
    public delegate void OnExitChannelSuccess();
    public delegate void OnUpdateChannelSummarySuccess();
    /// <summary>
    /// The balance comes split into three separate int amounts, paid, bonus and free.
    /// </summary>
    public delegate void OnGetCashBalanceSuccess(int paid, int bonus, int free);
    public delegate void OnGetCashProductsSuccess(System.Collections.Generic.List<global::Seltaria.ProductInfo> productList);
    /// <summary>
    /// A single delegate serves both outcomes of a purchase: hasSuccess tells them apart and
    /// otherInfos carries the rest, unlike the success/failure pairs above.
    /// </summary>
    public delegate void OnPurchaseCashResult(bool hasSuccess, Dictionary<string, object> otherInfos);
    public delegate void OnPaymentFailure(string errorCode, string errorMsg, Dictionary<string, object> otherInfos);
    public delegate void OnGetGameFriendsSuccess(System.Collections.Generic.List<global::Seltaria.FriendInfo> friends);
    public delegate void OnFriendRelationSuccess(global::Seltaria.FriendRelation relation);
    public delegate void OnForgotPasswordSuccess();
    public delegate void OnChangePasswordSuccess();
    public delegate void OnCheckTermsSuccess(string termsOfServicce, string termsOfServiceLink, string privacyPolicy, string privacyPolicyLink);
}

namespace Seltaria.Callback.Kakao
{
    /// <summary>
    /// Kakao friends come as two lists of plain objects, split into app friends and non-app
    /// friends, while the Facebook counterpart below uses dictionaries.
    /// </summary>
    public delegate void OnGetKakaoFriendsSuccess(System.Collections.Generic.List<object> appFriends, System.Collections.Generic.List<object> nonAppFriends);
    public delegate void OnSendKakaoLinkMessageSuccess();
    public delegate void OnPostKakaoStorySuccess();
}

namespace Seltaria.Callback.Facebook
{
    public delegate void OnGetFacebookFriendsSuccess(Dictionary<string, object> appFriends, Dictionary<string, object> nonAppFriends);
    public delegate void OnSendFacebookInviteSuccess();
    public delegate void OnSendFacebookRequestWithRequestDialogSuccess(string requestId);
    public delegate void OnPostFacebookFeedWithFeedDialogSuccess(string postId);
    /// <summary>
    /// Each permission is its own dictionary, so the list holds one entry per permission that the
    /// native side reports.
    /// </summary>
    public delegate void OnGetFacebookPermissionSuccess(List<Dictionary<string, object>> permissions);
    public delegate void OnReAskFacebookPermisssionSuccess();
}
