/*
 * Drives the friend features from the lobby by making the same NetworkManager, FriendManager and
 * KakaoManager calls the friend windows' handlers make, then waiting with Session.Until for the
 * managers' lists or fields to change. xUnit builds a new instance per test, so the constructor
 * loads the three-entry friend list before each one. Each test therefore starts with one friend,
 * one inviter and one invited player. Server answers are shaped by Seed and SeedField calls made
 * before the request they affect. The assertions check both the list a player moved into and the
 * one it left.
 */
using System.Linq;
using AC;
using Servers;
using Tests.Start;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Friends (FriendsWindow's tabs, FriendUI's buttons), from the lobby with the friend list asked for as the lobby
    /// asks: friend 7, player 8 who invited us, player 9 we invited. Each button's request reaches the stand-in
    /// server, whose ACK moves the player between FriendManager's lists; the window's refresh that follows is an
    /// absent prefab.
    /// </summary>
    [Collection("Engine")]
    public class FriendJobsTest : LobbyTest
    {
        public FriendJobsTest()
        {
            // Only guid 7, with status 0, counts toward Friends, which is why the wait below looks
            // for a count of 1 rather than 3.
            Seed("FriendList", Friend(7, "friend", 0), Friend(8, "inviter", (int)EFriendStatus.EFS_RECV_INVITE),
                Friend(9, "invited", (int)EFriendStatus.EFS_SEND_INVITE));
            FriendManager.Instance.RequestFriendList();
            // Waiting here lets each test start after the list's answer has been applied, so a
            // test's own request does not race the list.
            Session.Until(() => FriendManager.Instance.Friends.Count == 1);
        }

        /// <summary>
        /// Builds one friend entry through the message builder; the result of Messages.Build is
        /// cast back to S_FRIEND for Seed.
        /// </summary>
        static S_FRIEND Friend(uint guid, string nick, int status)
        {
            return (S_FRIEND)Messages.Build(S_FRIEND.CreateBuilder().SetGuid(guid).SetNick(nick).SetStatus(status));
        }

        [Fact]
        public void FindThenInvitePutsThePlayerOnStandBy()
        {
            // The find answer carries guid 10, the same guid the invite below names, so
            // GetStandBy(10) succeeds only if the invite was applied to the found player.
            SeedField("FriendInfo", (S_USER_HEADER)Messages.Build(S_USER_HEADER.CreateBuilder().SetGuid(10).SetNick("someone")));
            NetworkManager.Instance.RequestFindFriend("someone");                    // FriendsWindow.OnClickFind
            Session.Until(() => FriendManager.Instance.FindedFriend != null);
            Assert.Equal(-3, FriendManager.Instance.FindedFriend.Status);           // neither friend nor invited

            NetworkManager.Instance.RequestInviteFriend(10, "someone");             // FriendUI.OnClickInviteFriend

            Session.Until(() => FriendManager.Instance.GetStandBy(10) != null);
            // The invite's answer clears FindedFriend as well as adding the stand-by entry.
            Assert.Null(FriendManager.Instance.FindedFriend);
        }

        [Fact]
        public void AcceptMakesTheInviterAFriend()
        {
            NetworkManager.Instance.RequestFriendAcceptInvite(8, "inviter");         // FriendUI.OnClickAcceptFriend

            // Waiting on GetFriend(8) rather than a count ties the test to the inviter; an empty
            // Inviters then shows the player moved lists instead of appearing on both.
            Session.Until(() => FriendManager.Instance.GetFriend(8) != null);
            Assert.Empty(FriendManager.Instance.Inviters);
        }

        [Fact]
        public void DenyCancelAndDeleteTakeThePlayersOffTheirLists()
        {
            // The three requests go out without waits between them; only the final state is
            // checked, so their answers may be applied in any order.
            NetworkManager.Instance.RequestFriendDenyInvite(8);                       // FriendUI.OnClickRefuseFriend
            NetworkManager.Instance.RequestFriendCancelInvite(9);                     // FriendUI.OnClickCancelFriend
            NetworkManager.Instance.RequestFriendDelete(7, "friend");                 // FriendUI.OnClickDeleteFriend

            Session.Until(() => FriendManager.Instance.Friends.Count == 0);
            Assert.Empty(FriendManager.Instance.Inviters);
            Assert.Empty(FriendManager.Instance.StanByFriends);
        }

        [Fact]
        public void SendingFriendPointsPaysTheSenderAndStampsTheFriend()
        {
            // The seeded 10 is what the sender's FriendShipPoint should grow by: a balance of 40
            // before the call must read 50 after.
            SeedField("SendPoint", 10u);
            uint points = AccountManager.Instance.FriendShipPoint;
            FriendManager.Instance.RequestFriendSendPoint(7, "friend");               // FriendUI.OnClickSendFriendShip

            Session.Until(() => AccountManager.Instance.FriendShipPoint == points + 10);
            // With the only friend's status now non-zero, IsPossibleSendAllFriendship returns
            // null.
            Assert.NotEqual(0, FriendManager.Instance.GetFriend(7).Status);
            Assert.Null(FriendManager.Instance.IsPossibleSendAllFriendship());
        }

        [Fact]
        public void AnInvitedKakaoAppFriendShowsAsInvited()
        {
            // The friend list as the SDK hands it in: one app friend, no picture to download.
            string friends = "{\"result\":{\"app_friends_info\":[{\"user_id\":\"77\",\"nickname\":\"kakao\"," +
                "\"profile_image_url\":\"\",\"message_blocked\":\"false\"}],\"friends_info\":[]}}";
            // The JSON holds one app friend with user_id 77 and an empty friends_info, so
            // InviteFriend has exactly one entry to match.
            KakaoManager.Instance.SetKakaoFriends(friends);                           // AndroidManager.RecvToAndroidFriends
            KakaoManager.Instance.InviteFriend("77");                                 // the invite having gone out

            Assert.True(KakaoManager.Instance.IsAvailableInviteFriend("77"));         // FriendUI.SetKakaoInfo's overlay test
        }

        [Fact]
        public void RecommendListFillsTheFriendManager()
        {
            // One recommended player is seeded, so a count of 1 shows the whole answer reached
            // RecommendedFriends.
            Seed("RecommendFriendList", (S_RECOMMEND_FRIEND)Messages.Build(S_RECOMMEND_FRIEND.CreateBuilder().SetGuid(10).SetNick("someone")));
            FriendManager.Instance.RequestFriendRecommendList();                // FriendsWindow.Open

            Session.Until(() => FriendManager.Instance.RecommendedFriends.Count == 1);
        }

        [Fact]
        public void RecommendingAPlayerReachesTheServer()
        {
            NetworkManager.Instance.RequestWorship("friend");                         // FriendsWindow.OnClickRegistRecommandButton

            // Only the arrival of the worship request is checked; no manager state is asserted.
            UntilReceived(EPacketID.PID_ACCOUNT_WORSHIP_REQ);
        }

        [Fact]
        public void VisitShowsThePlayersHouseThenTheirTeam()
        {
            // The detail answer's nick is seeded to match the visit target; the lobby scene's
            // IsVisit flag and VisitManager's TargetGuid then show the visit began.
            SeedField("Nick", "friend");
            NetworkManager.Instance.RequestUserDetailInfo("friend", 7);              // FriendUI.OnClickVisitFriend
            Session.Until(() => Session.Scene<LobbySceneManager>().IsVisit);
            Assert.Equal(7u, VisitManager.Instance.TargetGuid);

            // Deck 1's champion serial 30 matches the seeded character's serial 30, so
            // GetChamp(30) and GetChampSerial(1) both resolve to that character.
            Seed("DeckList", (S_DECK)Messages.Build(S_DECK.CreateBuilder().SetDeckNo(1).SetChampSerial(30)));
            Seed("CharacterList", (P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER)Messages.Build(
                P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER.CreateBuilder().SetSerial(30).SetId(10001)));
            NetworkManager.Instance.RequestUserDetialList();                         // StatusWindow.Open, on a visit

            Session.Until(() => VisitManager.Instance.GetChamp(30) != null);
            Assert.Equal(30UL, VisitManager.Instance.GetChampSerial(1));
        }

        [Fact]
        public void FacebookInvitesAreKept()
        {
            // One nick is seeded as already invited, so the list request has an entry to load
            // before the new invite is added.
            Seed("FacebookNickList", "invited before");
            NetworkManager.Instance.RequestFacebookFriendList();                     // FriendsWindow.Open
            Session.Until(() => FriendManager.Instance.IsInvtedFacebookFriend("invited before"));

            NetworkManager.Instance.RequestFacebookFriendInvite("new friend");       // FriendFacebookGrid.InviteSuccess

            Session.Until(() => FriendManager.Instance.IsInvtedFacebookFriend("new friend"));
            Assert.False(NetworkManager.Instance.IsEndPacketCool(EPacketID.PID_FACEBOOK_INVITATION_LIST_REQ));
        }
    }
}
