using Tests.Start;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Items and equipment (StatusWindow's item tab), from the lobby, with a second sword (Material) and 5 cubes: the request
    /// the window's handler makes, whose ACK reaches ItemManager before the (absent) window is refreshed.
    /// </summary>
    [Collection("Engine")]
    public class EquipmentJobsTest : LobbyTest
    {
        const ulong Material = 4;

        protected override void SeedLogin(AC.P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.SetGold(1000).SetCube(5).AddItemList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder().SetSerial(Material).SetId(2001));
        }

        [Fact]
        public void EquipMovesTheItemOntoTheCharacter()
        {
            // StatusWindow.RequestItemEquip, the champion and the chosen item.
            NetworkManager.Instance.RequestEquipItem(Session.CharacterSerial, Session.ItemSerial);

            Session.Until(() => ItemManager.Instance.GetItem(Session.ItemSerial) == null);
            Assert.Equal(2001u, (uint)ActorManager.Instance.GetCharacterInfo(Session.CharacterSerial).WeaponId);
        }

        [Fact]
        public void EnchantRaisesTheItemAndUsesTheMaterial()
        {
            SeedField("ELv", 1u);
            SeedField("EBonus", 5u);
            // ItemReinforceWindow.OnClickRequestItemReinforce: gold for the sword's step; then RequestItemReinforce,
            // the main item and the material.
            Assert.True(AccountManager.Instance.Gold >= (uint)UIManager.Instance.GetReinforcementCost(ItemManager.Instance.GetItemInfo(2001), 0));
            NetworkManager.Instance.RequestItemReinforce(Session.ItemSerial, Material);

            Session.Until(() => ItemManager.Instance.GetItem(Material) == null);
            Assert.Equal(1u, ItemManager.Instance.GetItem(Session.ItemSerial).ELv);
            Assert.Equal(5u, ItemManager.Instance.GetItem(Session.ItemSerial).EBonus);
        }

        [Fact]
        public void CubeComposesTwoItemsIntoANewOne()
        {
            SeedField("NewItemSerial", 9UL);
            SeedField("NewItemId", 2001u);
            SeedField("UsedCubeCount", 2u);
            SeedField("Price", 100u);
            // ItemCubeWindow.OnPlayAnimation: the cubes and gold the grade costs; then RequestPlayCube, the two items.
            Assert.True(CubeManager.Instance.IsPossible(2001));
            NetworkManager.Instance.RequestItemCompose(Session.ItemSerial, Material);

            Session.Until(() => ItemManager.Instance.GetItem(9) != null);
            Assert.Null(ItemManager.Instance.GetItem(Session.ItemSerial));
            Assert.Null(ItemManager.Instance.GetItem(Material));
            Assert.Equal(3u, CubeManager.Instance.HaveCubeNormal);
            Assert.Equal(900u, (uint)AccountManager.Instance.Gold);
        }
    }
}
