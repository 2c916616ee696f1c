using AC;
using Servers;
using Tests.Start;
using Xunit;

namespace Tests.Rules
{
    /// <summary>
    /// ItemManager's sales, from the lobby: the grade sale (StatusWindow's "sell the grade"), with an enchanted sword
    /// and a rare one, then the sale of one of them, and a sale the server refuses.
    /// </summary>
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
        public void GradeSaleSellsOnlyUnenchantedItemsUpToTheChosenGradeAndASaleSellsTheItem()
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

            items.RequestItemSell(Rare);                                        // StatusWindow.RequestItemSell
            Session.Until(() => items.GetItem(Rare) == null);
        }

        [Fact]
        public void RefusedSaleKeepsTheItem()
        {
            m_Session.Game.SetNextResult(EPacketID.PID_ITEM_SELL_ACK, (int)P_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_OWN_ITEM);
            Seed("FriendList", (S_FRIEND)Messages.Build(S_FRIEND.CreateBuilder().SetGuid(7).SetNick("friend")));
            ItemManager.Instance.RequestItemSell(Session.ItemSerial);
            FriendManager.Instance.RequestFriendList();                         // answered after the sale's ACK

            Session.Until(() => FriendManager.Instance.Friends.Count == 1);
            Assert.NotNull(ItemManager.Instance.GetItem(Session.ItemSerial));
        }
    }
}
