using Servers;
using Tests.Start;
using UnityEngine;
using WelviVik;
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

        [Fact]
        public void BuffSlotGivenAServerEventAfterItsBuffEndsHoldsTheEventAlone()
        {
            TimeManager time = TimeManager.Instance;
            uint now = time.DateTimeToUnixTimeStamp(time.GetCurrentServerTime());
            SeedField("Buff", (AC.S_BUFF)Messages.Build(AC.S_BUFF.CreateBuilder().SetType(EBuffType.EBT_EXP).SetValue(50).SetEndTime(now + 60)));
            Seed("EventList", (AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT)Messages.Build(AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.CreateBuilder()
                .SetType(EEventType.EET_DAILY_STAGE_SALE).SetValue(30).SetStartTime(now - 60).SetEndTime(now + 3600)));
            NetworkManager.Instance.RequestBuyPeriodItem(6);                     // ShopItemUI.RequestBuyBuff, shop 6
            NetworkManager.Instance.RequestServerEventList();                    // LobbySceneManager.RequestEvent
            Session.Until(() => BuffManager.Instance.SortedBuffList.Count == 1 && EventManager.Instance.ServerEventManager.SortedSeverEvent.Count == 1);

            // The lobby's buff window (top right, a scene part the host does not hold): its Init refreshes it at once.
            GameObject root = new GameObject("BuffWindow");
            for (int i = 1; i <= 10; i++)
            {
                new GameObject(string.Format("Buff{0:00}", i)).AddComponent<BuffUI>().transform.parent = root.transform;
            }
            BuffWindow window = root.AddComponent<BuffWindow>();
            BuffUI slot = root.transform.Find("Buff01").GetComponent<BuffUI>();
            Assert.Same(BuffManager.Instance.SortedBuffList[0], slot.Buff);

            time.SetServerTime(now + 120);                                      // two minutes on, by the server's clock: the buff has ended
            window.RefreshWindow();                                              // CoRefreshWindow's next pass

            // OnClickBuff (the slot's button, BuffUI.OnClickUI) describes Buff when there is one, else ServerBuff.
            Assert.Same(EventManager.Instance.ServerEventManager.SortedSeverEvent[0], slot.ServerBuff);
            Assert.Null(slot.Buff);
        }
    }
}
