using AC;
using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Mail (the mailbox's PostWindow), from the lobby, the login reporting two waiting mails. The list's answer goes
    /// to PostManager, which first clears the post window's grids: that window is an absent prefab, so the list runs
    /// as far as its request. Collecting one mail pays its attachment before its popup.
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
            NetworkManager.Instance.RequestMailList();                                 // PostWindow.Open

            UntilReceived(EPacketID.PID_MAIL_LIST_REQ);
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
