using System.Linq;
using AC;
using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Rules
{
    /// <summary>
    /// AccountManager's rules the jobs rest on, from the lobby: what a stage start needs (stamina, room in the
    /// inventories, gold for the chosen buffs) and how experience raises the account level (StatManager, ExpTable).
    /// </summary>
    [Collection("Engine")]
    public class AccountRulesTest : LobbyTest
    {
        [Fact]
        public void StageStartNeedsTheStaminaRoomInTheInventoriesAndGoldForTheBuffs()
        {
            StageManager stageManager = StageManager.Instance;
            AccountManager account = AccountManager.Instance;
            // StageInfoWindow's start button, on stage 1 (5 stamina) with team 1.
            System.Action start = () => stageManager.RequestBeginStage(1, 1, 0, string.Empty, false);

            start();                                                            // no stamina
            account.IncreaseStageCurrency(EStaminaType.EST_STAMINA, 5);
            account.SetInventoryCount(1, 10);                                   // one character, one slot
            start();
            account.SetInventoryCount(10, 1);                                   // one item, one slot
            start();
            account.SetInventoryCount(10, 10);
            // StageShopGrid.OnClickGrid: the attack buff, 100 gold.
            stageManager.StageShopManager.SetShopItem(stageManager.StageShopManager.GetStageShopInfo(Constants.StageShopItemID.AttackUp), true);
            start();
            account.IncreaseCurrency(EPriceType.EPT_GOLD, 100);
            start();

            // The requests go out in order: once a later one is in, every stage start sent before it is in too.
            NetworkManager.Instance.RequestServerEventList();
            UntilReceived(EPacketID.PID_SERVER_EVENT_LIST_REQ);
            Assert.Equal(1, m_Session.Game.Received().Count(frame => frame.Key == EPacketID.PID_STAGE_START_REQ));
        }

        [Fact]
        public void RewardsReachTheManagerOfTheirKind()
        {
            // What a mail, a stage or an achievement pays (S_REWARD): an item, a character, gold (the amount in Id).
            AccountManager account = AccountManager.Instance;
            uint gold = account.Gold;

            account.ReceiveReward(Reward(ERewardType.ERT_ITEM, 8, 2001));
            account.ReceiveReward(Reward(ERewardType.ERT_CHARACTER, 9, 10001));
            account.ReceiveReward(Reward(ERewardType.ERT_GOLD, 0, 100));

            Assert.Equal(2001u, ItemManager.Instance.GetItem(8).Id);
            Assert.Equal(10001u, (uint)ActorManager.Instance.GetCharacterInfo(9).Id);
            Assert.Equal(gold + 100, (uint)account.Gold);
        }

        static S_REWARD Reward(ERewardType type, ulong serial, uint id)
        {
            return S_REWARD.CreateBuilder().SetType(type).SetSerial(serial).SetId(id).Build();
        }

        [Fact]
        public void AccountExpReachingTheNextLevelsStartRaisesTheLevel()
        {
            // ExpTable: level 2 starts at 100 experience (a reward of account experience: mail, gift box, achievement).
            AccountManager account = AccountManager.Instance;
            uint level = account.AccountLevel;

            account.ReceiveReward(ERewardType.ERT_ACCOUNT_EXP, 99);
            Assert.Equal(level, (uint)account.AccountLevel);

            account.ReceiveReward(ERewardType.ERT_ACCOUNT_EXP, 1);
            Assert.Equal(level + 1, (uint)account.AccountLevel);
            Assert.Equal(100u, (uint)account.AccountExp);
        }
    }
}
