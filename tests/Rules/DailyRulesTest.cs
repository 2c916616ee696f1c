using System;
using AC;
using Tests.Start;
using Xunit;

namespace Tests.Rules
{
    /// <summary>TimeManager's daily reset check (achievement and guild windows), from the lobby, the next reset an hour away.</summary>
    [Collection("Engine")]
    public class DailyRulesTest : LobbyTest
    {
        protected override void SeedLogin(P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.SetDailyInitTime((uint)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600));
        }

        [Fact]
        public void DailyResetIsNotAskedForBeforeItsTime()
        {
            TimeManager.Instance.CheckDailyContents();                           // AchievementWindow.Open
            NetworkManager.Instance.RequestServerEventList();                    // a later request: once it is in, all before it are

            UntilReceived(EPacketID.PID_SERVER_EVENT_LIST_REQ);
            Assert.DoesNotContain(m_Session.Game.Received(), frame => frame.Key == EPacketID.PID_ACHIEVEMENT_IS_DAILY_INIT_REQ);
        }
    }
}
