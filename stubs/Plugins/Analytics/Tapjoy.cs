// Stand-in for the Tapjoy SDK for Unity (analytics): accepts the calls and reports nothing.
namespace TapjoyUnity
{
    public static class Tapjoy
    {
        public static void Connect(string sdkKey) { }

        public static void SetUserID(string userId) { }

        public static void SetUserLevel(int level) { }

        public static void TrackEvent(string category, string name, string parameter1, string parameter2, long value) { }

        public static void TrackPurchase(string productId, string currencyCode, double price, string campaignId) { }
    }
}
