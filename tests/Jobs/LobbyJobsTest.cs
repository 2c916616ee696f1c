using Servers;
using Tests.Start;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Lobby, account page and events, from the lobby: the request the window's handler makes, whose ACK reaches
    /// its manager (lists seeded on the account).
    /// </summary>
    [Collection("Engine")]
    public class LobbyJobsTest : LobbyTest
    {
        [Fact]
        public void NoticesFillTheNoticeManagerAndAreShownOnce()
        {
            Seed("NoticeList", (AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE)Messages.Build(
                AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE.CreateBuilder().SetId(3).SetTitle("maintenance")));
            NetworkManager.Instance.RequestNotice();                             // LoginWindow.ChangeMode(LoginComplete)

            Session.Until(() => NoticeManager.Instance.SortedNoticeList.Count == 1);
            Assert.Equal("maintenance", NoticeManager.Instance.SortedNoticeList[0].Title);

            NoticeManager.Instance.MakeNoticeList();                             // OptionWindow.OnClickNotice, then the notice window
            NoticeManager.Instance.OpenNotice();
            Assert.Single(NoticeManager.Instance.SortedNoticeList);
        }

        [Fact]
        public void DailyGemOfTheMonthlyPromotionIsPaidOncePerDay()
        {
            uint crystal = AccountManager.Instance.Crystal;
            // EventListWindow.OnClickMonthlyItem, the daily promotion's "bonus" of 30.
            NetworkManager.Instance.RequestPromotionDailyGem(uint.Parse(PromotionManager.KeyDailyGem), 30);

            Session.Until(() => PromotionManager.Instance.IsTodayReceived);
            Assert.Equal(crystal + 30, (uint)AccountManager.Instance.Crystal);
        }

        [Fact]
        public void GiftBoxPaysItsRewards()
        {
            Seed("RewardTypeList", (uint)WelviVik.ERewardType.ERT_GOLD);
            Seed("RewardCountList", 100u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestPromotionGiftBox();                 // CouponWindow, after the coupon is used

            Session.Until(() => AccountManager.Instance.Gold == gold + 100);
        }

        [Fact]
        public void TitleListFillsTheHeldTitlesOnce()
        {
            Seed("TitleList", 7u, 8u);
            NetworkManager.Instance.RequestAccountTitleList();                   // AccountTitleWindow.Open

            Session.Until(() => TitleManager.Instance.SortedListHaveTitle.Count == 2);
            Assert.True(TitleManager.Instance.IsHave(8));
            Assert.False(NetworkManager.Instance.IsEndPacketCool(AC.EPacketID.PID_ACCOUNT_TITLE_LIST_REQ));
        }

        [Fact]
        public void EquipTitleSetsTheAccountsTitle()
        {
            NetworkManager.Instance.RequestEquipAccountTitle(7);                 // AccountWindow.OnClickEquipTitle, the selected title

            Session.Until(() => AccountManager.Instance.Title == 7);
        }
    }
}
