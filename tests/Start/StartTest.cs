/*
 * Walks the start chain one stage at a time, each test on a fresh Session that is already at
 * Intro. Patch, Login and Lobby each run the stages before their own, so each test checks only
 * what its last stage leaves behind in the manager singletons.
 */
using System.Linq;
using Servers;
using UnityEngine;
using Xunit;

namespace Tests.Start
{
    /// <summary>The start chain, from the host's first scene to the lobby's first requests.</summary>
    [Collection("Engine")]
    public class StartTest : SessionTest
    {
        [Fact]
        public void FirstSceneLoadsIntroWhoseManagerCreatesGameManagerAndItsManagers()
        {
            Assert.Equal("Intro", Application.loadedLevelName);
            Assert.IsType<IntroSceneManager>(GameManager.Instance.CurrentScene);
            // The managers sit under the one ManagerRoot that GameManager holds.
            Assert.Same(GameManager.Instance.ManagerRoot, NetworkManager.Instance.transform.parent);
            Assert.NotNull(AssetBundleManager.Instance);
            Assert.NotNull(SeltariaManager.Instance);
            Assert.NotNull(UIManager.Instance);
            Assert.NotNull(TimeManager.Instance);
        }

        [Fact]
        public void SdkVersionInfoLeadsToThePatchListWhoseGameAddressReachesNetworkManager()
        {
            // The managers exist only once the download is marked complete, which is why
            // StageManager is checked after this call.
            m_Session.Patch();

            Assert.True(SeltariaManager.Instance.IsInitDalvoFen);
            Assert.Equal("local", SeltariaManager.Instance.SeltariaDataVersion);
            Assert.Equal("127.0.0.1", NetworkManager.Instance.GameAddress);
            Assert.Equal("127.0.0.1", NetworkManager.Instance.ChatAddress);
            Assert.NotNull(StageManager.Instance);
        }

        [Fact]
        public void GuestLoginAckFillsAccountItemsAndCharacters()
        {
            m_Session.Login();

            Assert.Equal(Session.Nick, AccountManager.Instance.Nickname);
            Assert.Equal(2001u, ItemManager.Instance.GetItem(Session.ItemSerial).Id);
            Assert.Equal(10001u, (uint)ActorManager.Instance.GetCharacterInfo(Session.CharacterSerial).Id);
        }

        [Fact]
        public void LobbyFirstRequestsReachTheirHandlers()
        {
            m_Session.Lobby();
            // Seeding has to come after Lobby, because Account is set only inside Login's success
            // delegate; the lists go out with later ACKs.
            Seed("EventList", (AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT)Messages.Build(AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.CreateBuilder().SetValue(2)));
            Seed("FriendList", (AC.S_FRIEND)Messages.Build(AC.S_FRIEND.CreateBuilder().SetGuid(7).SetNick("friend")));

            // LobbySceneManager.Start stops at its first window (BuffWindow); what it then calls (RequestEvent,
            // then RequestPackets once logged in) is called here in its order.
            Assert.False(AccountManager.Instance.LogInReward);
            // Same order as RequestEvent and then RequestPackets.
            NetworkManager.Instance.RequestAttendanceReward();
            NetworkManager.Instance.RequestServerEventList();
            NetworkManager.Instance.RequestSeverAchievementEventList();
            NetworkManager.Instance.RequestSoulStoneList();
            FriendManager.Instance.RequestFriendList();

            // The friend list is asked for last and answered after the others, so by the time the
            // seeded friend appears, the earlier replies have been applied.
            Session.Until(() => FriendManager.Instance.Friends.Count == 1);
            Assert.True(AccountManager.Instance.LogInReward);
            Assert.Equal(2u, EventManager.Instance.ServerEventManager.SortedSeverEvent.Single().Value);
            // This recorded cool info is what keeps a second soul stone list request from being
            // sent.
            Assert.True(NetworkManager.Instance.HavePacketCoolInfo(AC.EPacketID.PID_SOULSTONE_LIST_REQ));
        }
    }
}
