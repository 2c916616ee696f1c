using System.Linq;
using AC;
using Servers;
using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Mail (the mailbox's PostWindow), from the lobby, the login reporting two waiting mails. The list's answer goes
    /// to PostManager, which clears the post window's grids (the closed window of the host's lobby UI root) and sorts
    /// the mails into its tabs by attachment. Collecting one mail pays its attachment before its popup; receive all
    /// claims the kind of the tab shown.
    /// </summary>
    [Collection("Engine")]
    public class MailJobsTest : LobbyTest
    {
        protected override void SeedLogin(P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.SetMailNum(2);
        }

        [Fact]
        public void WaitingMailIsCountedAtLogin()
        {
            Assert.Equal(2, PostManager.Instance.MailCount);                           // NameTagWindow marks the mailbox
        }

        [Fact]
        public void MailListIsAskedOfTheServer()
        {
            Seed("MailList", Mail(3, ERewardType.ERT_GOLD), Mail(4, ERewardType.ERT_FRIEND_POINT), Mail(5, ERewardType.ERT_ITEM));
            NetworkManager.Instance.RequestMailList();                                 // PostWindow.Open

            Session.Until(() => PostManager.Instance.MailCount == 3);                   // the list's count, not the login's
            Assert.Equal(3UL, PostManager.Instance.SortedCurrencyList.Single().Serial);
            Assert.Equal(4UL, PostManager.Instance.SortedFriendShipList.Single().Serial);
            Assert.Equal(5UL, PostManager.Instance.SortedGiftList.Single().Serial);
            Assert.Empty(PostManager.Instance.SortedStaminaList);
        }

        static P_MAIL_LIST_ACK.Types.S_MAIL Mail(ulong serial, ERewardType attachment)
        {
            return (P_MAIL_LIST_ACK.Types.S_MAIL)Messages.Build(P_MAIL_LIST_ACK.Types.S_MAIL.CreateBuilder().SetSerial(serial).SetAttachId((uint)attachment).SetBodyCode((uint)EMailCode.EMC_ATTENDANCE_PRESENT));
        }

        [Fact]
        public void ReceiveAllClaimsTheShownTabAlone()
        {
            Seed("MailList", Mail(3, ERewardType.ERT_GOLD), Mail(5, ERewardType.ERT_ITEM));
            SeedField("AttachID", (uint)ERewardType.ERT_GOLD);
            SeedField("AttachCount", 100u);
            NetworkManager.Instance.RequestMailList();                                 // PostWindow.Open
            Session.Until(() => PostManager.Instance.SortedCurrencyList.Count == 1);
            uint gold = AccountManager.Instance.Gold;

            PostWindow window = UIManager.Instance.PostWindow;
            window.OnClickCurrencyTab();
            window.OnClickReceiveAll();

            Session.Until(() => AccountManager.Instance.Gold == gold + 100 && PostManager.Instance.SortedCurrencyList.Count == 0);
            Assert.Equal(5UL, PostManager.Instance.SortedGiftList.Single().Serial);    // the gift tab's mail stays
        }

        [Fact]
        public void ReceiveAllOnTheGiftTabLeavesTheSelectionBox()
        {
            Seed("MailList", Mail(5, (ERewardType)451), Mail(6, ERewardType.ERT_ITEM));   // 451..455, 491 (a box), like 101..414, is not claimed in bulk
            SeedField("AttachID", (uint)ERewardType.ERT_GOLD);
            SeedField("AttachCount", 100u);
            NetworkManager.Instance.RequestMailList();                                 // PostWindow.Open
            Session.Until(() => PostManager.Instance.SortedGiftList.Count == 2);

            PostWindow window = UIManager.Instance.PostWindow;
            window.OnClickGiftTab();
            window.OnClickReceiveAll();

            Session.Until(() => PostManager.Instance.SortedGiftList.Count == 1);
            Assert.Equal(5UL, PostManager.Instance.SortedGiftList.Single().Serial);
        }

        [Fact]
        public void CollectingAMailPaysItsAttachment()
        {
            SeedField("AttachID", (uint)ERewardType.ERT_GOLD);
            SeedField("AttachCount", 100u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestMailRecv(3, (uint)ERewardType.ERT_GOLD);     // PostGrid.OnClickReceive

            Session.Until(() => AccountManager.Instance.Gold == gold + 100);
        }
    }
}
