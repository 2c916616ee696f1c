using Servers;
using Tests.Start;
using Xunit;
using S_HOUSING_ITEM = AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM;

namespace Tests.Jobs
{
    /// <summary>
    /// Housing (HousingWindow), from the lobby, with the team building's furniture twice: Placed (equipped) and Spare.
    /// </summary>
    [Collection("Engine")]
    public class HousingJobsTest : LobbyTest
    {
        const ulong Placed = 30;
        const ulong Spare = 31;

        protected override void SeedLogin(AC.P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.AddHousingItemList(Furniture(Placed, 1)).AddHousingItemList(Furniture(Spare, 0));
        }

        static S_HOUSING_ITEM Furniture(ulong serial, uint equipPos)
        {
            return (S_HOUSING_ITEM)Messages.Build(S_HOUSING_ITEM.CreateBuilder().SetSerial(serial).SetId(HousingManager.default_team).SetEquipPos(equipPos));
        }

        [Fact]
        public void EquipReplacesThePlacedFurniture()
        {
            Assert.True(HousingManager.Instance.IsEquip(Placed));
            NetworkManager.Instance.RequestEquipHousingItem(Placed, Spare);       // HousingWindow.OnClickHousingEquip

            // Then the lobby puts the new piece in place (LobbySceneManager.SetHousingItem), which stops at its
            // absent windows (EventListWindow) before the equipped list is made again.
            Session.Until(() => HousingManager.Instance.GetItem(Spare).EquipPos != 0);
            Assert.Equal(0u, HousingManager.Instance.GetItem(Placed).EquipPos);
        }

        [Fact]
        public void SellRemovesTheFurniture()
        {
            // HousingWindow.OnClickHousingSell: a saleable piece, not placed; then RequestSellHousingItem after the popup's "Yes".
            Assert.True(HousingManager.Instance.IsPossible(HousingManager.Operation.Sell, Spare, false));
            NetworkManager.Instance.RequestSellHousingItem(Spare);

            Session.Until(() => HousingManager.Instance.GetItem(Spare) == null);
        }
    }
}
