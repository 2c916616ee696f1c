using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Shop, gacha and payments (ShopWindow's tabs), from the lobby: the request a shop tile's confirmation makes
    /// (ShopItemUI: PopupWindow's "Yes" calls the named method by SendMessage) goes to the stand-in server, whose
    /// ACK reaches its manager.
    /// </summary>
    [Collection("Engine")]
    public class ShopJobsTest : LobbyTest
    {
        [Fact]
        public void BuyGoldPaysTheGemsAndAddsTheGold()
        {
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 10);      // the SDK's cash, as at login
            SeedField("PriceType", EPriceType.EPT_GEM);
            SeedField("Price", 10u);
            SeedField("GainGold", 100u);
            SeedField("GainBonusGold", 5u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestBuyGold(1);                              // ShopItemUI.RequestBuyGold, shop 1

            Session.Until(() => AccountManager.Instance.Gold == gold + 105);
            Assert.Equal(0u, (uint)AccountManager.Instance.Crystal);
        }
    }
}
