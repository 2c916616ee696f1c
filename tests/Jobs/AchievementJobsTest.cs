using AC;
using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Achievements (AchievementWindow) and the collection's rewards (CollectionWindow), from the lobby: the claim
    /// reaches the stand-in server, whose ACK hands the reward to its manager; the reward window that shows it is
    /// an absent prefab. Achievement 101 (the table's) is one clear, for 100 gold.
    /// </summary>
    [Collection("Engine")]
    public class AchievementJobsTest : LobbyTest
    {
        [Fact]
        public void ClaimingAnAchievementPaysItOnce()
        {
            SeedField("AchievementId", 101u);
            SeedField("RewardId1", (uint)ERewardType.ERT_GOLD);
            SeedField("RewardCount1", 100u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestAchievementReward((uint)AccountManager.Instance.Guid, 101);   // AchievementUI.OnClickReward

            Session.Until(() => AchievementManager.Instance.IsRewardReceivedInitialAchievementID(101));
            Assert.Equal(gold + 100, (uint)AccountManager.Instance.Gold);
            Assert.Null(AchievementManager.Instance.GetAchievement(101, Constants.AchievementType.StageClear, Constants.AchievementCategory.Normal));
        }

        [Fact]
        public void PushedProgressReachesTheAchievements()
        {
            // The server's push as stages are cleared; the completion popup it then opens is an absent prefab.
            m_Session.Game.PushAchievementChange("i101c3");

            Session.Until(() => AchievementManager.Instance.GetAchievement(101, Constants.AchievementType.StageClear, Constants.AchievementCategory.Normal).Count == 3);
        }

        [Fact]
        public void CollectionRewardsAreListedThenReceived()
        {
            Seed("RewardList", 3u);
            NetworkManager.Instance.RequestCharacterCollectionRewardList();            // CollectionWindow.Open
            Session.Until(() => CollectionManager.Instance.MyCollectRewardList.Contains(3));

            SeedField("RewardId", (uint)ERewardType.ERT_GOLD);
            SeedField("RewardCount", 30u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestCharacterCollectionRewardReceive(4);        // CollectionWindow.OnClickReward, page 4

            Session.Until(() => CollectionManager.Instance.MyCollectRewardList.Contains(4));
            Assert.Equal(gold + 30, (uint)AccountManager.Instance.Gold);
        }

        [Fact]
        public void RefusedCollectionRewardListLeavesTheRewards()
        {
            NetworkManager.Instance.RequestCharacterCollectionRewardReceive(4);        // CollectionWindow.OnClickReward, page 4
            Session.Until(() => CollectionManager.Instance.MyCollectRewardList.Contains(4));

            Seed("RewardList", 3u);
            m_Session.Game.SetNextResult(EPacketID.PID_CHARACTER_COLLECTION_REWARD_LIST_ACK,
                (int)P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN);
            NetworkManager.Instance.RequestCharacterCollectionRewardList();            // CollectionWindow.Open
            NetworkManager.Instance.RequestCharacterCollectionRewardReceive(5);        // sent once the refusal is answered

            Session.Until(() => CollectionManager.Instance.MyCollectRewardList.Contains(5));
            Assert.Equal(new uint[] { 4, 5 }, CollectionManager.Instance.MyCollectRewardList);
        }
    }
}
