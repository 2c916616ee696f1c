using System.Linq;
using AC;
using Tests.Start;
using UnityEngine;
using Xunit;

namespace Tests.Rules
{
    /// <summary>
    /// The game peer's send rules every request rests on (UnityPeerListener, NetworkManager), from the lobby against
    /// the stand-in game server, which records each frame it receives with the sequence the client stamped on it.
    /// </summary>
    [Collection("Engine")]
    public class NetworkRulesTest : LobbyTest
    {
        const ulong OtherCharacter = 5;

        protected override void SeedLogin(P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.AddCharacterList(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder().SetSerial(OtherCharacter).SetId(10001).SetLv(1));
        }

        EPacketID[] Received()
        {
            return m_Session.Game.Received().Select(frame => frame.Key).ToArray();
        }

        [Fact]
        public void RequestsGoOneAtATimeEachCarryingTheSequenceOfTheReplyBefore()
        {
            // Queued in one go, as LobbySceneManager.RequestEvent queues them.
            NetworkManager.Instance.RequestServerEventList();
            NetworkManager.Instance.RequestSeverAchievementEventList();
            NetworkManager.Instance.RequestAttendanceReward();
            UntilReceived(EPacketID.PID_ACCOUNT_ATTENDANCE_REWARD_REQ);

            // Each request waited for the reply to the one before (sent + 1) and carries that reply's sequence.
            ushort[] sequences = m_Session.Game.Received().Reverse().Take(3).Reverse().Select(frame => frame.Value).ToArray();
            Assert.Equal(new[] { sequences[0], (ushort)(sequences[0] + 1), (ushort)(sequences[0] + 2) }, sequences);
        }

        [Fact]
        public void AnsweredListIsNotAskedAgain()
        {
            NetworkManager.Instance.RequestSoulStoneList();                    // LobbySceneManager.RequestEvent
            Session.Until(() => NetworkManager.Instance.HavePacketCoolInfo(EPacketID.PID_SOULSTONE_LIST_REQ));
            NetworkManager.Instance.RequestSoulStoneList();                    // the lobby entered again
            NetworkManager.Instance.RequestServerEventList();
            UntilReceived(EPacketID.PID_SERVER_EVENT_LIST_REQ);

            Assert.Equal(1, Received().Count(id => id == EPacketID.PID_SOULSTONE_LIST_REQ));
        }

        [Fact]
        public void RefusedReplyIsNotAppliedAndTheSendsGoOn()
        {
            // The shared failure branch (ReceiveSuccess): a Result other than RC_SUCCESS goes to the failure popup.
            Seed("RecommendFriendList", (S_RECOMMEND_FRIEND)Servers.Messages.Build(S_RECOMMEND_FRIEND.CreateBuilder().SetGuid(8).SetNick("someone")));
            m_Session.Game.SetNextResult(EPacketID.PID_FRIEND_RECOMMEND_LIST_ACK, (int)P_FRIEND_RECOMMEND_LIST_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN);
            FriendManager.Instance.RequestFriendRecommendList();               // FriendsWindow.Open
            NetworkManager.Instance.RequestDelegateCharacter(OtherCharacter);

            Session.Until(() => AccountManager.Instance.DelegateChampSerial == OtherCharacter);
            Assert.Empty(FriendManager.Instance.RecommendedFriends);
        }

        [Fact]
        public void ReconnectLogsInAgainThenResendsTheUnansweredRequest()
        {
            NetworkManager.Instance.RequestDelegateCharacter(OtherCharacter);
            Session.Until(() => AccountManager.Instance.DelegateChampSerial == OtherCharacter);
            // The server drops the connection and comes back; the next request (of the same kind) gets no reply.
            m_Session.Game.Stop();
            m_Session.Game.Start();
            int before = Received().Length;
            NetworkManager.Instance.RequestDelegateCharacter(Session.CharacterSerial);   // PopupLeaderChangeWindow.OnClickChange
            EngineHost.Frame();                                                // sent, and lost
            Session.Until(() => !NetworkManager.Instance.IsConnected(NetworkManager.PeerType.Game));

            NetworkManager.Instance.OnClickReconnect();                        // the reconnect popup's button (WaitingWindow)

            Session.Until(() => AccountManager.Instance.DelegateChampSerial == Session.CharacterSerial);
            Assert.Equal(new[] { EPacketID.PID_ACCOUNT_LOGIN_REQ, EPacketID.PID_CHARACTER_CHANGE_LEADER_REQ }, Received().Skip(before).ToArray());
        }
    }
}
