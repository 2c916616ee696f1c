/*
 * Stand-in for the native Seltaria SDK: the platform's sign-in and billing service that the DalvoFen
 * wrapper (003_Seltaria) calls through DalvoFenNativeLibraryShared. The service itself is not rebuilt;
 * this shared library (libSeltariaNative.so) exports the same _patiunity_* entry points and gives plain
 * answers so that the game's code runs:
 *  - a guest login per device, kept in the file seltaria_login under the folder named by the setting
 *    SELTARIA_DATA_DIR (without it the login lasts only as long as the process);
 *  - version info with no maintenance, whose dataVer is the setting SELTARIA_DATA_VERSION (what the
 *    game's AssetBundleManager puts into its BundleList.json address);
 *  - no social platform (Facebook, Google+, Kakao, Naver): their calls fail with -714;
 *  - no cash, and billing that answers every purchase unpaid.
 * Every answer is queued and delivered, as JSON, by _patiunity_updateCallback on the calling thread.
 */
#include <stdarg.h>
#include <stdbool.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef void (*RawCallback)(int id, const char *json);

/* What the managed side passes for each callback (Seltaria.Internal.CSCallback). */
typedef struct {
    int id;
    RawCallback function;
} CSCallback;

typedef struct Answer {
    CSCallback callback;
    char *json;
    struct Answer *next;
} Answer;

enum { AUTH_NONE = -1, AUTH_GUEST = 0, AUTH_SELTARIA = 1, AUTH_FACEBOOK = 3, AUTH_GOOGLE_PLUS = 4 };

#define ERROR_NO_GUEST -728
#define ERROR_NO_PLATFORM -714
#define ERROR_NOT_LOGGED_IN -700

static Answer *queueHead, *queueTail;

/* The account kept on this device (uid 0: none) and the session of this run (loggedIn). */
static struct {
    int uid;
    int authType;
    char guestAuthData[17];
    bool autoLogin;
} device;
static bool loggedIn;
static char authToken[33];
static bool termsAgreed, pushEnabled = true;
static int channel;
static CSCallback purchaseCallback;

/* The cash products on sale; the game files a product named "shop_..." under its shop's gem tab, and one named
 * after a package kind ("special_", "starter_", ... "others4_") under that kind's promotion window; "daily_" is
 * the daily package (its bonus_cash the gems of a day). */
typedef struct {
    const char *id, *name, *priceText;
    int price, paidCash, bonusCash;
} Product;

static const Product products[] = {
    { "gem_001", "shop_gem_001", "1,100", 1100, 10, 0 },
    { "gem_002", "shop_gem_002", "5,500", 5500, 50, 5 },
    { "gem_003", "shop_gem_003", "11,000", 11000, 100, 15 },
    { "package_special", "special_001", "3,300", 3300, 30, 10 },
    { "package_starter", "starter_001", "1,100", 1100, 10, 10 },
    { "package_oneplus", "oneplus_001", "5,500", 5500, 50, 50 },
    { "package_basic", "basic_001", "2,200", 2200, 20, 5 },
    { "package_limited", "limited_001", "4,400", 4400, 40, 20 },
    { "package_others1", "others1_001", "1,100", 1100, 10, 1 },
    { "package_others2", "others2_001", "1,100", 1100, 10, 2 },
    { "package_others3", "others3_001", "1,100", 1100, 10, 3 },
    { "package_others4", "others4_001", "1,100", 1100, 10, 4 },
    { "package_daily", "daily_001", "5,500", 5500, 50, 30 },
};

static void answer(CSCallback callback, const char *format, ...)
{
    va_list args;
    va_start(args, format);
    int length = vsnprintf(NULL, 0, format, args);
    va_end(args);
    Answer *item = malloc(sizeof(Answer));
    item->callback = callback;
    item->json = malloc(length + 1);
    va_start(args, format);
    vsnprintf(item->json, length + 1, format, args);
    va_end(args);
    item->next = NULL;
    if (queueTail) {
        queueTail->next = item;
    } else {
        queueHead = item;
    }
    queueTail = item;
}

static void fail(CSCallback failure, int code, const char *message)
{
    answer(failure, "{\"errorCode\":%d,\"errorMsg\":\"%s\",\"otherInfos\":{}}", code, message);
}

static void succeed(CSCallback success)
{
    answer(success, "{}");
}

/* Answers that arrive while the queue is delivered (a handler calling again) wait for the next call. */
void _patiunity_updateCallback(void)
{
    Answer *item = queueHead;
    queueHead = queueTail = NULL;
    while (item) {
        Answer *next = item->next;
        if (item->callback.function) {
            item->callback.function(item->callback.id, item->json);
        }
        free(item->json);
        free(item);
        item = next;
    }
}

static const char *loginFile(char *path, size_t size)
{
    const char *dir = getenv("SELTARIA_DATA_DIR");
    if (!dir || !*dir) {
        return NULL;
    }
    snprintf(path, size, "%s/seltaria_login", dir);
    return path;
}

static void loadDevice(void)
{
    char path[4096];
    FILE *file = loginFile(path, sizeof path) ? fopen(path, "r") : NULL;
    int autoLogin = 0;
    memset(&device, 0, sizeof device);
    device.authType = AUTH_NONE;
    if (file) {
        if (fscanf(file, "%d %d %16s %d", &device.uid, &device.authType, device.guestAuthData, &autoLogin) != 4) {
            memset(&device, 0, sizeof device);
            device.authType = AUTH_NONE;
        }
        device.autoLogin = autoLogin != 0;
        fclose(file);
    }
}

static void saveDevice(void)
{
    char path[4096];
    if (!loginFile(path, sizeof path)) {
        return;
    }
    if (!device.uid) {
        unlink(path);
        return;
    }
    FILE *file = fopen(path, "w");
    if (file) {
        fprintf(file, "%d %d %s %d\n", device.uid, device.authType, device.guestAuthData, device.autoLogin ? 1 : 0);
        fclose(file);
    }
}

static void randomHex(char *out, int digits)
{
    for (int i = 0; i < digits; i++) {
        out[i] = "0123456789abcdef"[rand() % 16];
    }
    out[digits] = '\0';
}

/* Reads an int or string value of a flat JSON object such as {"authType":0,"guestAuthData":"ab12"}. */
static const char *jsonValue(const char *json, const char *key)
{
    char pattern[64];
    snprintf(pattern, sizeof pattern, "\"%s\":", key);
    const char *at = json ? strstr(json, pattern) : NULL;
    return at ? at + strlen(pattern) : NULL;
}

static int authTypeOf(const char *auth)
{
    const char *value = jsonValue(auth, "authType");
    return value ? atoi(value) : AUTH_NONE;
}

static bool guestAuthDataOf(const char *auth, char *out, size_t size)
{
    const char *value = jsonValue(auth, "guestAuthData");
    if (!value || *value != '"') {
        return false;
    }
    size_t length = strcspn(value + 1, "\"");
    if (length >= size) {
        length = size - 1;
    }
    memcpy(out, value + 1, length);
    out[length] = '\0';
    return true;
}

/* The login answer: {uid, timestamp, authToken, otherInfos:{locale, free_cash, paid_cash, bonus_cash, total_payments}}, no cash. */
static void logIn(CSCallback success)
{
    loggedIn = true;
    device.autoLogin = true;
    saveDevice();
    randomHex(authToken, 32);
    answer(success,
           "{\"uid\":%d,\"timestamp\":%d,\"authToken\":\"%s\",\"otherInfos\":{\"locale\":\"KR\",\"free_cash\":0,"
           "\"paid_cash\":0,\"bonus_cash\":0,\"total_payments\":0}}",
           device.uid, (int)time(NULL), authToken);
}

static void logInWith(const char *auth, CSCallback success, CSCallback failure)
{
    int authType = authTypeOf(auth);
    char code[17];
    if (authType != AUTH_GUEST) {
        fail(failure, ERROR_NO_PLATFORM, "this sign-in is not available here");
        return;
    }
    if (guestAuthDataOf(auth, code, sizeof code)) {
        if (!device.uid || strcmp(code, device.guestAuthData) != 0) {
            fail(failure, ERROR_NO_GUEST, "no guest account for this code");
            return;
        }
    } else if (!device.uid) {
        device.uid = 1000000 + rand() % 1000000000;
        device.authType = AUTH_GUEST;
        randomHex(device.guestAuthData, 16);
    }
    logIn(success);
}

/* ---- SDK ---- */

bool _patiunity_initSDK(void)
{
    static bool seeded;
    if (!seeded) {
        srand((unsigned)time(NULL) ^ (unsigned)getpid());
        seeded = true;
    }
    loadDevice();
    loggedIn = false;
    return true;
}

int _patiunity_getGameId(void) { return 1; }
const char *_patiunity_getClientKey(void) { return ""; }
void _patiunity_setTestMode(void) {}
void _patiunity_gameLaunched(void) {}

void _patiunity_getVersionInfo(CSCallback success, CSCallback failure)
{
    const char *dataVersion = getenv("SELTARIA_DATA_VERSION");
    answer(success,
           "{\"isMaintenance\":false,\"maintenanceMsg\":\"\",\"versionInfo\":{\"dataVer\":\"%s\",\"appVer\":\"\","
           "\"appupdate\":\"NONE\",\"marketurl\":\"\"}}",
           dataVersion ? dataVersion : "");
}

/* ---- Login ---- */

void _patiunity_tryAutoLogin(CSCallback success, CSCallback failure)
{
    if (!device.uid) {
        fail(failure, ERROR_NO_GUEST, "no login kept on this device");
        return;
    }
    logIn(success);
}

void _patiunity_login(bool enableAutoLogin, const char *auth, CSCallback success, CSCallback failure)
{
    logInWith(auth, success, failure);
}

void _patiunity_loginWithUserOnDeviceIdx(const char *idx, const char *auth, CSCallback success, CSCallback failure)
{
    logInWith(auth, success, failure);
}

void _patiunity_loginCancelUnregister(const char *auth, CSCallback success, CSCallback failure)
{
    logInWith(auth, success, failure);
}

void _patiunity_switchingAnotherAccount(const char *auth, CSCallback success, CSCallback failure)
{
    logInWith(auth, success, failure);
}

void _patiunity_switchingAnotherAccountWithCancelUnregister(const char *auth, CSCallback success, CSCallback failure)
{
    logInWith(auth, success, failure);
}

void _patiunity_loginPlatformWithLoggedInAuth(int authType, CSCallback success, CSCallback failure)
{
    fail(failure, ERROR_NO_PLATFORM, "this sign-in is not available here");
}

/* A member sign-in (email and password) may be added to the logged-in account; a platform may not. */
void _patiunity_addAuth(const char *auth, CSCallback success, CSCallback failure)
{
    if (!loggedIn) {
        fail(failure, ERROR_NOT_LOGGED_IN, "not logged in");
    } else if (authTypeOf(auth) != AUTH_SELTARIA) {
        fail(failure, ERROR_NO_PLATFORM, "this sign-in is not available here");
    } else {
        device.authType = AUTH_SELTARIA;
        saveDevice();
        succeed(success);
    }
}

void _patiunity_addAuthWithLogoutOption(const char *auth, bool logoutOnFailure, CSCallback success, CSCallback failure)
{
    _patiunity_addAuth(auth, success, failure);
}

void _patiunity_signupSeltaria(const char *auth, CSCallback success, CSCallback failure)
{
    if (!loggedIn) {
        fail(failure, ERROR_NOT_LOGGED_IN, "not logged in");
        return;
    }
    device.authType = AUTH_SELTARIA;
    logIn(success);
}

void _patiunity_logout(CSCallback success, CSCallback failure)
{
    loggedIn = false;
    device.autoLogin = false;
    saveDevice();
    succeed(success);
}

bool _patiunity_clearLocalLoginInfo(void)
{
    loggedIn = false;
    device.autoLogin = false;
    saveDevice();
    return true;
}

/* Removes the account, so the next guest login on this device makes a new one. */
void _patiunity_unregister(const char *password, CSCallback success, CSCallback failure)
{
    if (!loggedIn) {
        fail(failure, ERROR_NOT_LOGGED_IN, "not logged in");
        return;
    }
    loggedIn = false;
    memset(&device, 0, sizeof device);
    device.authType = AUTH_NONE;
    saveDevice();
    succeed(success);
}

void _patiunity_setExternalSessionCookie(const char *sessionCookie) {}

void _patiunity_removeGuestInfoPermanently(void)
{
    if (device.authType == AUTH_GUEST) {
        loggedIn = false;
        memset(&device, 0, sizeof device);
        device.authType = AUTH_NONE;
        saveDevice();
    }
}

void _patiunity_removeTermsPermanently(void) { termsAgreed = false; }

/* ---- What the SDK knows ---- */

bool _patiunity_isGuest(void) { return loggedIn && device.authType == AUTH_GUEST; }
bool _patiunity_isEnableAutoLogin(void) { return device.uid && device.autoLogin; }
bool _patiunity_isEnablePlatformService(int authType) { return false; }
int _patiunity_getLoggedInUserId(void) { return loggedIn ? device.uid : 0; }
int _patiunity_getLoggedInAuthType(void) { return loggedIn ? device.authType : AUTH_NONE; }
const char *_patiunity_getLoggedInPlatformId(void) { return "{}"; }

const char *_patiunity_getLoggedInGuestAuthData(void)
{
    return loggedIn && device.authType == AUTH_GUEST ? device.guestAuthData : "";
}

/* ---- Gifts, coupons, channels ---- */

void _patiunity_getGifts(CSCallback success, CSCallback failure) { answer(success, "{\"gifts\":[]}"); }
void _patiunity_consumeGift(int giftSN, CSCallback success, CSCallback failure) { succeed(success); }

void _patiunity_useCoupon(const char *coupon, CSCallback success, CSCallback failure)
{
    if (!loggedIn) {
        fail(failure, ERROR_NOT_LOGGED_IN, "not logged in");
    } else {
        succeed(success);
    }
}

void _patiunity_selectChannel(int channelnum, CSCallback success, CSCallback failure)
{
    channel = channelnum;
    answer(success, "{\"channel\":%d}", channelnum);
}

void _patiunity_exitChannel(CSCallback success, CSCallback failure)
{
    channel = 0;
    succeed(success);
}

void _patiunity_updateChannelSummary(int level, const char *jsonSummary, bool forceOverwrite, CSCallback success,
                                     CSCallback failure)
{
    succeed(success);
}

int _patiunity_getCurrentChannelNumber(void) { return channel; }

/* ---- Cash and billing ---- */

void _patiunity_getCashBalance(CSCallback success, CSCallback failure)
{
    answer(success, "{\"paid\":0,\"bonus\":0,\"free\":0}");
}

void _patiunity_getCashProducts(CSCallback success, CSCallback failure)
{
    char list[4096] = "";
    for (size_t i = 0; i < sizeof products / sizeof products[0]; i++) {
        const Product *p = &products[i];
        char entry[256];
        snprintf(entry, sizeof entry,
                 "%s\"%s\":{\"name\":\"%s\",\"price\":%d,\"price_text\":\"%s\",\"local_price\":\"\",\"paid_cash\":%d,"
                 "\"bonus_cash\":%d}",
                 i ? "," : "", p->id, p->name, p->price, p->priceText, p->paidCash, p->bonusCash);
        strncat(list, entry, sizeof list - strlen(list) - 1);
    }
    answer(success, "{\"productList\":{%s}}", list);
}

void _patiunity_setPurchaseCashCallback(CSCallback success) { purchaseCallback = success; }

/*
 * Unpaid: the purchase result callback gets hasSuccess false with code "3" (billing unavailable), or,
 * when none is registered, the failure callback gets errorCode "3".
 */
void _patiunity_purchaseCashProduct(const char *pid, CSCallback failure)
{
    const Product *product = NULL;
    for (size_t i = 0; i < sizeof products / sizeof products[0]; i++) {
        if (pid && strcmp(pid, products[i].id) == 0) {
            product = &products[i];
        }
    }
    if (!product) {
        answer(failure, "{\"errorCode\":\"-1\",\"errorMsg\":\"no such product\",\"otherInfos\":{}}");
    } else if (purchaseCallback.function) {
        answer(purchaseCallback, "{\"hasSuccess\":false,\"otherInfos\":{\"code\":\"3\",\"product_id\":\"%s\"}}", product->id);
    } else {
        answer(failure, "{\"errorCode\":\"3\",\"errorMsg\":\"billing unavailable\",\"otherInfos\":{}}");
    }
}

/* ---- Friends ---- */

void _patiunity_getGameFriends(CSCallback success, CSCallback failure) { answer(success, "{\"friends\":[]}"); }

void _patiunity_requestGameFriend(int fuid, CSCallback success, CSCallback failure)
{
    answer(success, "{\"relation\":1}");
}

void _patiunity_cancelGameFriend(int fuid, CSCallback success, CSCallback failure)
{
    answer(success, "{\"relation\":0}");
}

/* ---- Account settings, terms, push, notices ---- */

void _patiunity_forgotPassword(const char *email, CSCallback success, CSCallback failure) { succeed(success); }

void _patiunity_changePassword(const char *curPassword, const char *newPassword, CSCallback success, CSCallback failure)
{
    succeed(success);
}

void _patiunity_checkTerms(CSCallback success, CSCallback failure)
{
    answer(success, "{\"termsOfService\":\"\",\"termsOfServiceLink\":\"\",\"privacyPolicy\":\"\",\"privacyPolicyLink\":\"\"}");
}

bool _patiunity_agreeTerms(void) { return termsAgreed = true; }
void _patiunity_disagreeTerms(void) { termsAgreed = false; }
bool _patiunity_isTermsAgreed(void) { return termsAgreed; }
bool _patiunity_isEnablePushService(void) { return pushEnabled; }
void _patiunity_enablePushService(void) { pushEnabled = true; }
void _patiunity_disablePushService(void) { pushEnabled = false; }
void _patiunity_setPushArrivedCallback(CSCallback callback) {} /* no push arrives here */
void _patiunity_registerRemoteNotification(void) {}
void _patiunity_unregisterRemoteNotification(void) {}
const char *_patiunity_getNoticeInfoList(void) { return NULL; }
bool _patiunity_showNoticeView(const char *placement, bool ignoreFrequency) { return false; }
bool _patiunity_setGameLanguage(const char *language) { return true; }
void _patiunity_openCSWebPage(void) {}
void _patiunity_openWebBrowser(const char *url) {}
void _patiunity_openWebView(const char *url) {}

/* ---- Social platforms: none here ---- */

bool _patiunity_initKakao(const char *clientID, const char *clientSecret) { return false; }
bool _patiunity_initFacebook(void) { return false; }
bool _patiunity_initGooglePlus(void) { return false; }

bool _patiunity_initNaver(const char *clientID, const char *clientSecret, const char *clientName, const char *redirectURL)
{
    return false;
}

static void noPlatform(CSCallback failure) { fail(failure, ERROR_NO_PLATFORM, "this platform is not available here"); }

void _patiunity_getKakaoFriends(CSCallback success, CSCallback failure) { noPlatform(failure); }

void _patiunity_sendKakaoLinkMessage(const char *receiver, const char *templateId, const char *jsonMetainfo,
                                     CSCallback success, CSCallback failure)
{
    noPlatform(failure);
}

void _patiunity_postKakaoStory(const char *imagePath, const char *message, CSCallback success, CSCallback failure)
{
    noPlatform(failure);
}

void _patiunity_getFacebookFriends(CSCallback success, CSCallback failure) { noPlatform(failure); }

void _patiunity_sendFacebookRequestWithRequestDialog(const char *param, const char *message, const char *title,
                                                     CSCallback success, CSCallback failure)
{
    noPlatform(failure);
}

void _patiunity_postFacebookFeedWithFeedDialog(const char *param, CSCallback success, CSCallback failure)
{
    noPlatform(failure);
}

bool _patiunity_isFacebookGrantedPermission(const char *permissionName) { return false; }
void _patiunity_getFacebookPermissions(CSCallback success, CSCallback failure) { noPlatform(failure); }

void _patiunity_reAskFacebookDeclinedPermission(const char *permissionName, CSCallback success, CSCallback failure)
{
    noPlatform(failure);
}
