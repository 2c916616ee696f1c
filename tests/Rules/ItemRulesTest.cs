using AC;
using Tests.Start;
using Xunit;

namespace Tests.Rules
{
    /// <summary>ItemManager's grade sale (StatusWindow's "sell the grade"), from the lobby, with an enchanted sword and a rare one.</summary>
    [Collection("Engine")]
    public class ItemRulesTest : LobbyTest
    {
        const ulong Enchanted = 3;
        const ulong Rare = 4;

        protected override void SeedLogin(P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.AddItemList(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder().SetSerial(Enchanted).SetId(2001).SetELv(1))
                .AddItemList(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder().SetSerial(Rare).SetId(2002));
        }

        [Fact]
        public void GradeSaleSellsOnlyUnenchantedItemsUpToTheChosenGrade()
        {
            ItemManager items = ItemManager.Instance;
            // StatusWindow.RequestItemSellByGrade (the popup's "Yes"): the grade of the selected sword, normal.
            Assert.True(items.RequestItemSellByGrade(Session.ItemSerial));
            Session.Until(() => items.GetItem(Session.ItemSerial) == null);

            // ItemManager.ResponseItemSell asks for the next item of the grade once the (absent) status window is
            // refreshed: there is none, the enchanted sword and the rare one stay.
            Assert.False(items.RequestItemSellByGrade(ItemManager.Grade.Normal));
            Assert.NotNull(items.GetItem(Enchanted));
            Assert.NotNull(items.GetItem(Rare));
        }
    }
}
