/*
 * Tests character and team requests from the lobby. SeedLogin adds two champions and a deck 2 to
 * the login answer. Each test passes name and value pairs to SeedField, directly or through
 * Fields, and sometimes calls Seed, for the answers it expects. It then sends one NetworkManager
 * request and waits with Session.Until until the manager state that the answer changes has moved.
 * Its assertions check the figures traced from those seeds.
 */
using Servers;
using Tests.Start;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Characters and teams (StatusWindow, opened by UIManager.StatusWindowOpen): each request as the window's
    /// handler makes it, after the checks it makes (InventoryManager.IsPossible, the gold a step costs), from the lobby,
    /// with a second champion (Material, enchanted to its limit, leading team 2) to use up and a six-star one (Spare).
    /// </summary>
    [Collection("Engine")]
    public class CharacterJobsTest : LobbyTest
    {
        /// <summary>
        /// Serial of the added champion with id 10001, which deck 2 names as its champion. The
        /// enchant, compound and evolution tests each pass it as the material and expect it gone
        /// afterwards.
        /// </summary>
        const ulong Material = 3;
        /// <summary>
        /// Serial of the added champion with id 10002. The disassemble and sell tests each use it
        /// up.
        /// </summary>
        const ulong Spare = 5;

        /// <summary>
        /// The 1000 gold set here is the base that SellRemovesTheCharacterAndPaysGold adds its
        /// seeded 50 to, expecting 1050.
        /// </summary>
        protected override void SeedLogin(AC.P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            // Both added characters start at level 1 and enchant level 1. Deck 2's three
            // mini-monster serials are 0, so only its champion slot is filled.
            login.SetGold(1000).AddCharacterList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder().SetSerial(Material).SetId(10001).SetLv(1).SetELv(1))
                .AddCharacterList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder().SetSerial(Spare).SetId(10002).SetLv(1).SetELv(1))
                .AddDeckList(AC.S_DECK.CreateBuilder().SetDeckNo(2).SetChampSerial(Material).SetMiniMon1Serial(0).SetMiniMon2Serial(0).SetMiniMon3Serial(0));
        }

        static AccountManager Account
        {
            get { return AccountManager.Instance; }
        }

        static ActorManager Actors
        {
            get { return ActorManager.Instance; }
        }

        /// <summary>StatusWindow's check of a character for an operation (its InventoryManager, no popup).</summary>
        static bool IsPossible(InventoryManager.Operation operation, ulong serial)
        {
            return new InventoryManager().IsPossible(operation, Actors.GetCharacterInfo(serial), false);
        }

        /// <summary>
        /// Takes alternating names and values. For example, Fields("Price", 30u, "Deck", deck)
        /// makes two SeedField calls. An odd count of arguments makes the read at i + 1 run past
        /// the array and throw.
        /// </summary>
        void Fields(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                SeedField((string)namesAndValues[i], namesAndValues[i + 1]);
            }
        }

        /// <summary>
        /// Seeds one stone of id 1 with count 2 and a fire-water count of 7, then waits until
        /// FireSpiritCount reads 7. This wait shows the answer was applied before callers read
        /// HaveEvolutionStoneList.
        /// </summary>
        void OpenStatusWindow()
        {
            Seed("EvolutionStoneList", (AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE)Messages.Build(
                AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.CreateBuilder().SetId(1).SetCount(2)));
            Fields("FireWaterCount", 7u);
            NetworkManager.Instance.RequestEvolutionStoneList();                 // StatusWindow.Open
            Session.Until(() => EvoStoneManager.Instance.FireSpiritCount == 7);
        }

        [Fact]
        public void StatusWindowOpenFillsTheEvolutionStones()
        {
            OpenStatusWindow();

            // Entry 0 is the one stone seeded by OpenStatusWindow, with count 2.
            Assert.Equal(2u, EvoStoneManager.Instance.HaveEvolutionStoneList[0].Count);
        }

        [Fact]
        public void LeaderChangeSetsTheAccountsLeader()
        {
            NetworkManager.Instance.RequestDelegateCharacter(Session.CharacterSerial);   // PopupLeaderChangeWindow.OnClickChange

            Session.Until(() => Account.DelegateChampSerial == Session.CharacterSerial);
            // 10001 is the id the login gives the lobby champion at Session.CharacterSerial.
            Assert.Equal(10001u, Account.DelegateChampID);
        }

        [Fact]
        public void JoinTeamPutsTheChampionInTheCurrentDeck()
        {
            // StatusWindow.RequestEquipChamp: the deck changed locally, then sent.
            AC.S_DECK deck = Actors.TeamManager.EquipeChamp(Material);
            NetworkManager.Instance.RequestDeckChange((uint)Account.Guid, deck);

            Session.Until(() => Actors.TeamManager.GetDeck(1).ChampSerial == Material);
        }

        [Fact]
        public void SelectTeamSetsTheCurrentTeam()
        {
            // TeamSelectWindow.OnClickRightTeam: the next team after the current one.
            NetworkManager.Instance.RequestSetSelectTeam(Actors.TeamManager.GetNextTeamNumber(Account.DelegateTeamNumber));

            // The test expects the team after the current one to be 2, the deck that SeedLogin
            // adds, and that the answer makes it both the account's and TeamManager's current
            // team.
            Session.Until(() => Account.DelegateTeamNumber == 2);
            Assert.Equal(2u, Actors.TeamManager.CurrentTeamID);
        }

        [Fact]
        public void SlotBuyAddsADeckAndTakesItsPrice()
        {
            // The answer is seeded with a price of 30 and a new deck numbered 3, which
            // IsHaveDeck(3) then looks for.
            Fields("Price", 30u, "Deck", (AC.S_DECK)Messages.Build(AC.S_DECK.CreateBuilder().SetDeckNo(3).SetChampSerial(Material)));
            Account.IncreaseCurrency(WelviVik.EPriceType.EPT_GEM, 100);     // the SDK's cash, at login
            uint decks = Account.HaveDeckCount;
            NetworkManager.Instance.RequestSlotBuy();                            // TeamStatusWindow.OnClickAddSlot

            Session.Until(() => Account.HaveDeckCount == decks + 1);
            Assert.True(Actors.TeamManager.IsHaveDeck(3));
            // 100 gems added, less the seeded price of 30, gives 70. This expects no crystal
            // before the test adds the 100.
            Assert.Equal(70u, (uint)Account.Crystal);
        }

        [Fact]
        public void EnchantRaisesTheLevelAndUsesTheMaterial()
        {
            // The seeded enchant level of 2 is what the champion's record must carry once the
            // material is gone.
            Fields("ELv", 2u);
            // StatusWindow.OnClickReinforce, then ReinforcementWindow.OnClickReinforce: below the limit, gold for the step.
            Assert.True(IsPossible(InventoryManager.Operation.Reinforce, Session.CharacterSerial));
            // The step-0 cost for id 10001 must not exceed the 1000 gold that SeedLogin gives.
            Assert.True(Account.Gold >= (ulong)UIManager.Instance.GetReinforcementCost(Actors.GetActorInfo(10001), 0));
            NetworkManager.Instance.RequestReinforce(Session.CharacterSerial, Material);   // ReinforcementWindow

            Session.Until(() => Actors.GetCharacterInfo(Material) == null);
            // ActorManager.ResponseReinforce then swaps the lobby champion's record: the champion (a prefab) is absent.
            Assert.Equal(2u, (uint)Actors.GetCharacterInfo(Session.CharacterSerial).ELv);
        }

        [Fact]
        public void CompoundReplacesBothWithTheNewCharacter()
        {
            // The answer names a new character with serial 9 and id 10001. The wait below looks
            // for serial 9.
            Fields("NewCharSerial", 9UL, "NewCharId", 10001u);
            // CompoundWindow.OnClickCompound: gold for the main's enchant step.
            Assert.True(Account.Gold >= (ulong)UIManager.Instance.GetReinforcementCost(Actors.GetActorInfo(10001), 0));
            NetworkManager.Instance.RequestCompoundCharacter(Session.CharacterSerial, Material);

            Session.Until(() => Actors.GetCharacterInfo(9) != null);
            Assert.Null(Actors.GetCharacterInfo(Material));
        }

        [Fact]
        public void EvolutionReplacesBothAndSpendsTheStone()
        {
            OpenStatusWindow();
            // OpenStatusWindow runs first, so stone 1 is held with count 2 before the evolution
            // spends one.
            Fields("NewCharSerial", 9UL, "NewCharId", 10001u);
            // EvolutionWindow.OnClickEvolution: gold for the evolution; then RequestEvolveMinimon, with evolution stone 1 put in.
            Assert.True(Account.Gold >= (ulong)UIManager.Instance.GetEvolutionCost(Actors.GetActorInfo(10001)));
            NetworkManager.Instance.RequestEvolveCharacter(Session.CharacterSerial, Material, 1);

            Session.Until(() => Actors.GetCharacterInfo(9) != null);
            Assert.Null(Actors.GetCharacterInfo(Material));
            // 2 stones less the one put in gives 1.
            Assert.Equal(1u, EvoStoneManager.Instance.HaveEvolutionStoneList[0].Count);
        }

        [Fact]
        public void DisassembleGivesTwoCharacters()
        {
            // Two new characters, serials 8 and 9. The wait is for 9, then 8 is checked too.
            Fields("NewChar1Serial", 8UL, "NewChar1Id", 10001u, "NewChar2Serial", 9UL, "NewChar2Id", 10001u);
            // Adds exactly the disassembly cost in gold before the check and request.
            Account.IncreaseCurrency(WelviVik.EPriceType.EPT_GOLD, (uint)TMConstants.DisassembleCost);
            Assert.True(IsPossible(InventoryManager.Operation.Disassemble, Spare));   // StatusWindow.OnClickDisassemble
            NetworkManager.Instance.RequestDisassembleCharacter(Spare);          // DisassembleWindow.Update

            Session.Until(() => Actors.GetCharacterInfo(9) != null);
            Assert.NotNull(Actors.GetCharacterInfo(8));
            Assert.Null(Actors.GetCharacterInfo(Spare));
        }

        [Fact]
        public void SellRemovesTheCharacterAndPaysGold()
        {
            Fields("GainGold", 50u);
            Assert.True(IsPossible(InventoryManager.Operation.Sell, Spare));     // StatusWindow.OnClickSell
            NetworkManager.Instance.RequestSellCharacter(Spare);                 // StatusWindow.RequestCharacterSell

            Session.Until(() => Actors.GetCharacterInfo(Spare) == null);
            // 1000 gold from SeedLogin plus the seeded 50.
            Assert.Equal(1050u, (uint)Account.Gold);
        }

        [Fact]
        public void InventoryExtendAddsCharacterSlots()
        {
            uint slots = Account.GetInventoryCount(Constants.InventoryType.Character);
            // StatusWindow.RequestCharacterExpandInventory
            InventoryInfo info = UIManager.Instance.GetInventoryInfo(Constants.InventoryType.Character, slots);
            NetworkManager.Instance.RequestCharacterInventoryExtend(info.ID);

            // The test expects one extension to add four slots.
            Session.Until(() => Account.GetInventoryCount(Constants.InventoryType.Character) == slots + 4);
        }
    }
}
