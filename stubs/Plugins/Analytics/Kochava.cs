// Stand-in for the Kochava attribution SDK: accepts the calls and reports nothing; no attribution
// data ever comes back to the callback.
public static class Kochava
{
    public delegate void AttributionCallback(string data);

    public static void SetAttributionCallback(AttributionCallback callback) { }

    public static void FireEvent(string eventName, string eventData) { }
}
