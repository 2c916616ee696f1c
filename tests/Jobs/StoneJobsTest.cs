using Servers;
using Tests.Start;
using Xunit;
using S_SOULSTONE = AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE;
using S_EVOLUTIONSTONE = AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE;

namespace Tests.Jobs
{
    /// <summary>
    /// Soul stones and evolution stones (StatusWindow's soul stone tab, EvoStoneWindow), from the lobby, with a
    /// minimon (Material, of four stars and nature, as a grade 1 nature stone's material must be): the server's lists
    /// are asked for first, as the lobby and StatusWindow.Open do.
    /// </summary>
    [Collection("Engine")]
    public class StoneJobsTest : LobbyTest
    {
        const ulong Material = 3;
        const ulong Empty = 20;     // two empty nature stones of grade 1 (id 1)
        const ulong Empty2 = 22;    // an empty one of grade 2 (id 6)
        const ulong Made = 21;      // a made one (id 101)

        protected override void SeedLogin(AC.P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.SetGold(1000).AddCharacterList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder().SetSerial(Material).SetId(20001).SetLv(1));
        }

        static SoulStoneManager Souls
        {
            get { return SoulStoneManager.Instance; }
        }

        void SoulStones()
        {
            Seed("SoulStoneList", Stone(Empty, 1, 2), Stone(Empty2, 6, 1), Stone(Made, 101, 1));
            NetworkManager.Instance.RequestSoulStoneList();                      // LobbySceneManager.RequestEvent
            Session.Until(() => Souls.GetMySoulStone(Made) != null);
        }

        static S_SOULSTONE Stone(ulong serial, uint id, uint count)
        {
            return (S_SOULSTONE)Messages.Build(S_SOULSTONE.CreateBuilder().SetSerial(serial).SetId(id).SetCount(count));
        }

        [Fact]
        public void SoulStoneListCountsTheEmptyStones()
        {
            SoulStones();

            Assert.Equal(2, Souls.HaveSoulStoneEmpty(Constants.AttributeType.Nature, Constants.SoulStoneType.Grade1));
            Assert.Equal(Empty, Souls.HaveSoulStoneEmptySerial(Constants.AttributeType.Nature, Constants.SoulStoneType.Grade1));
        }

        [Fact]
        public void MakeTurnsACharacterAndAnEmptyStoneIntoAStone()
        {
            SoulStones();
            SeedField("MakeSoulStoneSerial", 23UL);
            SeedField("MakeSoulStoneId", 101u);
            NetworkManager.Instance.RequestSoulStoneMake(Material, Empty);       // SoulStoneWindow, the material and the empty stone

            Session.Until(() => Souls.GetMySoulStone(23) != null);
            Assert.Null(ActorManager.Instance.GetCharacterInfo(Material));
            Assert.Equal(1, Souls.HaveSoulStoneEmpty(Constants.AttributeType.Nature, Constants.SoulStoneType.Grade1));
        }

        [Fact]
        public void EquipSetsTheCharactersStone()
        {
            SoulStones();
            NetworkManager.Instance.RequestSoulStoneEquip(Session.CharacterSerial, Made);   // SoulStoneInvenWindow.OnClickEquip

            Session.Until(() => Souls.GetMySoulStone(Made) == null);
            Assert.Equal(101u, (uint)ActorManager.Instance.GetCharacterInfo(Session.CharacterSerial).SoulStoneId);
        }

        [Fact]
        public void SellRemovesTheStone()
        {
            SoulStones();
            NetworkManager.Instance.RequestSoulStoneSell(Made, 1);              // SoulStoneInvenWindow.OnClickSell

            // Then the result popup (absent), before the gold.
            Session.Until(() => Souls.GetMySoulStone(Made) == null);
        }

        [Fact]
        public void UpgradeTurnsEmptyStonesIntoOneOfTheNextGrade()
        {
            SoulStones();
            SeedField("DelCount", 2u);
            SeedField("AddCount", 1u);
            // CompareItemWindow.RequestUpgradeSoulStone: the empty stones of the grade and of the next.
            NetworkManager.Instance.RequestSoulStoneUpgrade(Empty, Souls.HaveSoulStoneEmptySerial(Constants.AttributeType.Nature, Constants.SoulStoneType.Grade2));

            Session.Until(() => Souls.HaveSoulStoneEmpty(Constants.AttributeType.Nature, Constants.SoulStoneType.Grade1) == 0);
            Assert.Equal(2, Souls.HaveSoulStoneEmpty(Constants.AttributeType.Nature, Constants.SoulStoneType.Grade2));
        }

        /// <summary>Five evolution stones of an id, listed as StatusWindow.Open asks.</summary>
        void HaveEvolutionStones(uint id)
        {
            Seed("EvolutionStoneList", (S_EVOLUTIONSTONE)Messages.Build(S_EVOLUTIONSTONE.CreateBuilder().SetId(id).SetCount(5)));
            NetworkManager.Instance.RequestEvolutionStoneList();                 // StatusWindow.Open
            Session.Until(() => EvoStoneManager.Instance.HaveEvolutionStoneList.Count == 1);
        }

        static uint EvolutionStones(uint id)
        {
            S_EVOLUTIONSTONE stone = EvoStoneManager.Instance.HaveEvolutionStoneList.Find(s => s.Id == id);
            return stone == null ? 0 : stone.Count;
        }

        [Fact]
        public void EvolutionStoneUpgradeTurnsTwoIntoOneOfTheNextGrade()
        {
            HaveEvolutionStones(1);
            SeedField("Price", 100u);
            // EvoStoneWindow.OnClickReinforce: gold for the stone's grade; then RequestReinforceEvoStone, the stone and the
            // next grade's.
            Assert.True(AccountManager.Instance.Gold >= UIManager.Instance.GetReinforceEvolutionStoneCost(EvoStoneManager.Instance.GetEvoStoneInfo(1)));
            NetworkManager.Instance.RequestEvolutionStoneUpgrade(1, EvoStoneManager.Instance.GetNextGradeEvoStone(1));

            Session.Until(() => EvolutionStones(2) == 1);
            Assert.Equal(3u, EvolutionStones(1));
            Assert.Equal(900u, (uint)AccountManager.Instance.Gold);
        }

        [Fact]
        public void EvolutionStoneRecombineMakesTheNextGrade()
        {
            HaveEvolutionStones(4);
            AccountManager.Instance.IncreaseCurrency(WelviVik.EPriceType.EPT_GEM, 10);
            SeedField("Price", 10u);
            SeedField("Grade5Id", 5u);
            // EvoStoneWindow.OnClickReinforce on a unique stone: gold for its grade; its upgrade makes the epic one.
            Assert.True(AccountManager.Instance.Gold >= UIManager.Instance.GetReinforceEvolutionStoneCost(EvoStoneManager.Instance.GetEvoStoneInfo(4)));
            NetworkManager.Instance.RequestEvolutionStoneUpgrade(4, EvoStoneManager.Instance.GetNextGradeEvoStone(4));
            Session.Until(() => EvolutionStones(5) == 1);
            // OnClickReCombine: gems for the re-combine cost SetReCombine shows for an epic result; then
            // RequestReCombineEvoStone, the stone left and the next grade's: the new epic stone takes the first's place.
            EvoStoneInfo epic = EvoStoneManager.Instance.GetEvoStoneInfo(5);
            Assert.True(epic.Grade == ItemManager.Grade.Epic && AccountManager.Instance.Crystal >= epic.ReCombineCost);
            NetworkManager.Instance.RequestEvolutionStoneReUpgrade(4, EvoStoneManager.Instance.GetNextGradeEvoStone(4));

            Session.Until(() => AccountManager.Instance.Crystal == 0);
            Assert.Equal(1u, EvolutionStones(5));
            Assert.Equal(3u, EvolutionStones(4));
        }

        [Fact]
        public void EvolutionStoneSpiritUpgradeUsesTheMaterials()
        {
            SeedField("NatureWaterCount", EvoStoneWindow.NeedSpiritCount);
            HaveEvolutionStones(5);
            SeedField("WaterId", 1271u);
            SeedField("WaterCount", EvoStoneWindow.NeedSpiritCount);
            // EvoStoneWindow.SetMaterial, SetSub and OnClickSpiritReinforce: an epic stone, the spirits of its attribute
            // (no lock) and gold for its upgrade; then RequestSpiritUpgrade, the material stone and the next grade's.
            EvoStoneInfo epic = EvoStoneManager.Instance.GetEvoStoneInfo(5);
            Assert.True(epic.Grade == ItemManager.Grade.Epic && AccountManager.Instance.Gold >= epic.ReCombineCost);
            Assert.True(EvoStoneManager.Instance.NatureSpiritCount >= EvoStoneWindow.NeedSpiritCount);
            NetworkManager.Instance.RequestEvolutionStoneMutantUpgrade(5, EvoStoneManager.Instance.GetNextGradeEvoStone(5));

            Session.Until(() => EvolutionStones(6) == 1);
            Assert.Equal(5u - EvoStoneWindow.NeedMaterialCount, EvolutionStones(5));
            Assert.Equal(0u, EvoStoneManager.Instance.NatureSpiritCount);
        }
    }
}
