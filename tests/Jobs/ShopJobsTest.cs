using System;
using Seltaria;
using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Shop, gacha and payments (ShopWindow's tabs), from the lobby: after the tile's checks (Confirm), the request the
    /// tile's confirmation makes (ShopItemUI: PopupWindow's "Yes" calls the named method by SendMessage) goes to the
    /// stand-in server, whose ACK reaches its managers. The summon window that shows a draw (GachaWindow) is an absent
    /// prefab: the draw is checked where it lands before the window opens.
    /// </summary>
    [Collection("Engine")]
    public class ShopJobsTest : LobbyTest
    {
        /// <summary>Room for a 10+1 summon's characters (GachaSetWindow.MaxGachaSetCount) beside the champion.</summary>
        protected override void SeedLogin(AC.P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.SetCharSlot(12);
        }

        /// <summary>ShopItemUI.ProcessBuyShopInfo's checks before its confirmation: the product's item is known, its price held.</summary>
        static void Confirm(int shop)
        {
            ShopInfo info = ShopManager.Instance.GetShopItemInfo(shop);
            Assert.NotNull(ItemManager.Instance.GetItemInfo(info.ItemID));
            uint held = info.PurchaseType == ShopManager.PurchaseType.TYPE_GAMEMONEY ? (uint)AccountManager.Instance.Gold : (uint)AccountManager.Instance.Crystal;
            Assert.True(held >= info.PriceValue1);
        }

        [Fact]
        public void BuyGoldPaysTheGemsAndAddsTheGold()
        {
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 10);      // the SDK's cash, as at login
            SeedField("PriceType", EPriceType.EPT_GEM);
            SeedField("Price", 10u);
            SeedField("GainGold", 100u);
            SeedField("GainBonusGold", 5u);
            uint gold = AccountManager.Instance.Gold;
            Confirm(1);
            NetworkManager.Instance.RequestBuyGold(1);                              // ShopItemUI.RequestBuyGold, shop 1

            Session.Until(() => AccountManager.Instance.Gold == gold + 105);
            Assert.Equal(0u, (uint)AccountManager.Instance.Crystal);
        }

        [Fact]
        public void BuyBuffAddsTheBuff()
        {
            uint now = TimeManager.Instance.DateTimeToUnixTimeStamp(TimeManager.Instance.GetCurrentServerTime());
            SeedField("Buff", (AC.S_BUFF)Servers.Messages.Build(AC.S_BUFF.CreateBuilder().SetType(EBuffType.EBT_GAME_SPEED).SetEndTime(now + 3600)));
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GOLD, 100);
            Confirm(6);
            NetworkManager.Instance.RequestBuyPeriodItem(6);                        // ShopItemUI.RequestBuyBuff, shop 6

            Session.Until(() => BuffManager.Instance.HasRapidPlay());
        }

        [Fact]
        public void BuyHousingItemAddsTheDecoration()
        {
            SeedField("ItemSerial", 9UL);
            SeedField("ItemId", 70000u);
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 10);
            Confirm(7);
            NetworkManager.Instance.RequestBuyHousingItem(7);                       // ShopItemUI.RequestBuyHousingItem, shop 7

            Session.Until(() => HousingManager.Instance.GetItem(9) != null);
            Assert.Equal(70000u, HousingManager.Instance.GetItem(9).Id);
            Assert.True(HousingManager.Instance.IsNew(9));
        }

        [Fact]
        public void BuySpiritAddsTheProductsWater()
        {
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 10);
            SeedField("UsedGem", 10u);
            SeedField("GainWater", 3u);
            Confirm(3);
            NetworkManager.Instance.RequestBuySpirit(3);                            // ShopItemUI.RequestBuySpirit, shop 3

            Session.Until(() => EvoStoneManager.Instance.NatureSpiritCount == 3);
            Assert.Equal(0u, (uint)AccountManager.Instance.Crystal);
        }

        [Fact]
        public void GachaCharacterAddsTheDrawnCharacterAndItsBook()
        {
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 100);
            SeedField("CharacterSerial", 5UL);
            SeedField("CharacterId", 10001u);
            SeedField("PriceType", EPriceType.EPT_GEM);
            SeedField("Price", 100u);
            Confirm(2);
            NetworkManager.Instance.RequestBuyGachaCharacter(2);                    // ShopItemUI.RequestBuyGacha, shop 2

            Session.Until(() => ActorManager.Instance.GetCharacterInfo(5) != null);
            Assert.Equal(0u, (uint)AccountManager.Instance.Crystal);
            Assert.Equal(10001u, (uint)GachaManager.Instance.Character.Id);
        }

        [Fact]
        public void GachaSetAddsTheDrawnCharacters()
        {
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 1000);
            Seed("CharacterSerialList", 5UL);
            Seed("CharacterIdList", 10001u);
            Confirm(9);
            // ShopItemUI.RequestBuyGacha: a set, with room for its characters.
            Assert.Equal(ShopManager.GachaGrade.GRADE_GACHASET, ShopManager.Instance.GetShopItemInfo(9).itemType);
            Assert.True(AccountManager.Instance.CharacterInventoryCount - GachaSetWindow.MaxGachaSetCount >= ActorManager.Instance.GetCharacterCount());
            NetworkManager.Instance.RequestBuyGachaSet(9);                          // ShopItemUI.RequestBuyGacha, shop 9's 10+1 summon

            Session.Until(() => ActorManager.Instance.GetCharacterInfo(5) != null);
        }

        [Fact]
        public void GachaItemAddsTheDrawnItem()
        {
            SeedField("ItemSerial", 6UL);
            SeedField("ItemId", 2001u);
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 100);
            Confirm(8);
            NetworkManager.Instance.RequestBuyGachaItem(8);                         // ShopItemUI.RequestBuyGacha, shop 8's equipment summon

            Session.Until(() => ItemManager.Instance.GetItem(6) != null);
            Assert.Equal(2001u, ItemManager.Instance.GetItem(6).Id);
        }

        [Fact]
        public void FreeGachaMovesTheFreeDrawsOn()
        {
            SeedField("CharacterSerial", 5UL);
            SeedField("CharacterId", 10001u);
            SeedField("NormalFreeGachaCount", 2u);
            SeedField("NormalFreeGachaRepeatDate", 1000u);
            // ShopWindow lists the free draw while it is free (SortedShopGachaList); ShopItemUI.RequestBuyGacha: a free product.
            ShopInfo free = ShopManager.Instance.GetShopItemInfo(10);
            Assert.Contains(free, ShopManager.Instance.SortedShopGachaList);
            Confirm(10);
            Assert.Equal(ShopManager.PurchaseType.TYPE_FREE, free.PurchaseType);
            NetworkManager.Instance.RequestShopBuyFreeGacha(10);                    // ShopItemUI.RequestBuyGacha, shop 10's free draw

            Session.Until(() => ActorManager.Instance.GetCharacterInfo(5) != null);
            Assert.Equal(2u, (uint)AccountManager.Instance.FreeGachaCount);
            Assert.Equal(1000u, (uint)AccountManager.Instance.FreeGachaDoDate);
        }

        [Fact]
        public void GemPurchaseAnswersUnpaidAndCreditsNothing()
        {
            DalvoFen.Instance.SetPurchaseCashCallback(SeltariaManager.OnPurchaseCash);     // LoginWindow, on the SDK login
            string failure = null;
            // ShopItemUI.RequestbuyGems, for the store's product gem_001.
            SeltariaManager.Instance.IsRequest = true;
            DalvoFen.Instance.PurchaseCashProduct("gem_001", (code, msg, infos) => failure = code);

            Session.Until(() => !SeltariaManager.Instance.IsRequest);
            Assert.Null(failure);
            Assert.Equal(0u, (uint)AccountManager.Instance.Crystal);
        }
    }
}
