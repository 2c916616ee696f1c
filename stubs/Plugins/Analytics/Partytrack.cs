// Stand-in for the Partytrack analytics SDK: accepts the calls and reports nothing.
public static class Partytrack
{
    public static void start(int appId, string appKey) { }

    public static void sendPayment(string itemName, int itemCount, string currency, double price) { }
}
