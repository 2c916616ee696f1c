/*
 * Exercises the guild features from the lobby by calling the NetworkManager requests the guild
 * windows' handlers make, then waiting with Session.Until for GuildManager or AccountManager to
 * change. The constructor seeds guild 11, mastered by the session's own nick, with a three-entry
 * roster: the account itself as master, guid 21 as member and guid 22 as guest. Tests that need a
 * different roster seed MemberList again before their request. Tests acting as master load the
 * guild first through OpenGuild. One test builds GameObjects for the guild and emblem windows to
 * drive the emblem choice through their components; others force a result code or count frames on
 * m_Session.Game.
 */
using System;
using System.Linq;
using AC;
using Servers;
using Tests.Start;
using UnityEngine;
using WelviVik;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Guild (GuildWindow and its sub-windows), from the lobby: each button's request reaches the stand-in server,
    /// whose ACK changes GuildManager; the guild window's refresh that follows is an absent prefab. The server's
    /// guild is 11, of which we are master, with member 21 and applicant 22.
    /// </summary>
    [Collection("Engine")]
    public class GuildJobsTest : LobbyTest
    {
        /// <summary>
        /// Guid the seeded guild header carries; waits and asserts compare GuildManager.GuildGuid
        /// against it, and 0 there means no guild.
        /// </summary>
        const uint GuildGuid = 11;

        /// <summary>
        /// The account's own guid, narrowed to uint because the requests and member entries take
        /// uint; it is read on each use.
        /// </summary>
        uint Me
        {
            get { return (uint)AccountManager.Instance.Guid; }
        }

        public GuildJobsTest()
        {
            SeedField("GuildInfo", (S_GUILD_INFO)Messages.Build(S_GUILD_INFO.CreateBuilder().SetSkillPoint(3)
                .SetGuildHeader(S_GUILD_HEADER.CreateBuilder().SetGuid(GuildGuid).SetName("guild").SetLv(1).SetMasterNick(Session.Nick))));
            // The master entry uses Me and the session nick, which makes IsGuildMaster true after
            // OpenGuild; 22 as EMG_GUEST is what fills GuildGuestList.
            Seed("MemberList", Member(Me, Session.Nick, EMemberGrade.EMG_MASTER), Member(21, "member", EMemberGrade.EMG_MEMBER),
                Member(22, "applicant", EMemberGrade.EMG_GUEST));
        }

        /// <summary>
        /// Builds one roster entry through the message builder and casts it back to S_GUILD_MEMBER
        /// for Seed.
        /// </summary>
        static S_GUILD_MEMBER Member(uint guid, string nick, EMemberGrade grade)
        {
            return (S_GUILD_MEMBER)Messages.Build(S_GUILD_MEMBER.CreateBuilder().SetGuid(guid).SetNick(nick).SetGrade(grade));
        }

        /// <summary>GuildWindow.Open: our guild, then its ranking.</summary>
        void OpenGuild()
        {
            NetworkManager.Instance.RequestMyGuildInfo(Me);
            // Waiting on the guid means the info answer has been applied before the caller sends
            // its next request.
            Session.Until(() => GuildManager.Instance.GuildGuid == GuildGuid);
        }

        [Fact]
        public void OpeningTheGuildLoadsItsMembersAndRanking()
        {
            Seed("RankList", (S_GUILD_RANK)Messages.Build(S_GUILD_RANK.CreateBuilder().SetGuid(GuildGuid).SetRank(1)));
            OpenGuild();

            Session.Until(() => GuildManager.Instance.RankerGuildList.Count == 1);
            Assert.True(GuildManager.Instance.IsGuildMaster());
            // Master and 21 make the 2 members, while 22 alone makes the 1 guest, showing grades
            // split across GuildMemberList and GuildGuestList.
            Assert.Equal(2, GuildManager.Instance.GuildMemberList.Count);
            Assert.Equal(1, GuildManager.Instance.GuildGuestList.Count);
        }

        [Fact]
        public void WithoutAGuildOpeningAsksForRecommendedGuilds()
        {
            // Forcing RC_NOT_GUILD_USER on the next info answer sends the manager down the
            // no-guild path, which fills the recommended list seeded just below.
            m_Session.Game.SetNextResult(EPacketID.PID_GUILD_INFO_ACK, (int)P_GUILD_INFO_ACK.Types.EResultCode.RC_NOT_GUILD_USER);
            Seed("GuildList", (S_GUILD_HEADER)Messages.Build(S_GUILD_HEADER.CreateBuilder().SetGuid(12).SetName("other")));
            NetworkManager.Instance.RequestMyGuildInfo(Me);                            // GuildWindow.Open

            Session.Until(() => GuildManager.Instance.RecommendGuildList.Count == 1);
            Assert.False(GuildManager.Instance.HasGuild());
        }

        [Fact]
        public void CreatingAGuildMakesUsItsMaster()
        {
            // Adding 100 gold first ensures the seeded price of 100 can be paid; gold is read
            // after the top-up, so a balance of 250 must end at 150.
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GOLD, 100);
            uint gold = AccountManager.Instance.Gold;
            SeedField("PriceType", EPriceType.EPT_GOLD);
            SeedField("Price", 100u);
            NetworkManager.Instance.RequestCreateGuild(Me, "guild", "intro", 1);     // GuildGuestWindow.OnClickRequestGuildCreation

            Session.Until(() => GuildManager.Instance.GuildGuid == GuildGuid);
            Assert.True(GuildManager.Instance.IsGuildMaster());
            Assert.Equal(gold - 100, (uint)AccountManager.Instance.Gold);
        }

        [Fact]
        public void FindThenJoinMakesUsAnApplicantUntilWeCancel()
        {
            // The find answer's header carries guid 11, the guild the join below names.
            SeedField("GuildHeader", (S_GUILD_HEADER)Messages.Build(S_GUILD_HEADER.CreateBuilder().SetGuid(GuildGuid).SetName("guild")));
            NetworkManager.Instance.RequestFindGuild("guild");                         // GuildGuestWindow.OnClickFindGuild
            Session.Until(() => GuildManager.Instance.RecommendGuildList.Count == 1);

            // The roster is reseeded so the account is a guest under master 21; after the join,
            // IsGuildGuest is true while HasGuild stays false.
            Seed("MemberList", Member(21, "member", EMemberGrade.EMG_MASTER), Member(Me, Session.Nick, EMemberGrade.EMG_GUEST));
            NetworkManager.Instance.RequestJoinGuild(Me, GuildGuid);                   // GuildGrid.OnClickRequestJoin
            Session.Until(() => GuildManager.Instance.IsGuildGuest());
            Assert.False(GuildManager.Instance.HasGuild());

            NetworkManager.Instance.RequestCancelJoinGuild(Me, GuildGuid);             // GuildGuestWindow.OnClickCancelJoin
            // Cancelling resets GuildGuid to 0, the same marker waited on after leaving or
            // disbanding.
            Session.Until(() => GuildManager.Instance.GuildGuid == 0);
        }

        [Fact]
        public void TheMasterAcceptsBanishesAndHandsOnTheMastership()
        {
            OpenGuild();
            // Accept and banish go out back to back, and the wait needs both: 22 leaves the guest
            // list, and with 21 removed and 22 added the member count stays at 2.
            NetworkManager.Instance.RequestAcceptJoiningGuild(Me, 22, GuildGuid);      // GuildMemberGrid.OnClickAccept
            NetworkManager.Instance.RequestBanishMember(Me, 21, GuildGuid);            // GuildMemberGrid.OnBanish

            Session.Until(() => GuildManager.Instance.GuildGuestList.Count == 0 && GuildManager.Instance.GuildMemberList.Count == 2);
            // The wait above puts 22 among the members before it is named master; the header's
            // MasterNick then reads applicant.
            NetworkManager.Instance.RequestChangeGuildMaster(Me, 22, GuildGuid);       // GuildMemberGrid.OnSuccession

            Session.Until(() => !GuildManager.Instance.IsGuildMaster());
            Assert.Equal("applicant", GuildManager.Instance.GuildObject.GuildHeader.MasterNick);
        }

        [Fact]
        public void TheMasterChangesTheEmblemNameNoticeAndIntro()
        {
            OpenGuild();
            NetworkManager.Instance.RequestChangeGuildEmblem(Me, 3, GuildGuid);        // GuildEmblemWindow.OnClickOK
            NetworkManager.Instance.RequestChangeGuildName(Me, "renamed", GuildGuid);  // GuildNameChangeWindow.OnClickOK
            NetworkManager.Instance.RequestChangeGuildNotice(Me, "notice", GuildGuid); // GuildTextChangeWindow.OnClickOK
            NetworkManager.Instance.RequestChangeGuildIntro(Me, "intro", GuildGuid);

            // Intro is the last of the four changes sent, so waiting on it before checking the
            // other three relies on answers being applied in the order sent.
            Session.Until(() => GuildManager.Instance.GuildObject.Intro == "intro");
            S_GUILD_INFO guild = GuildManager.Instance.GuildObject;
            Assert.Equal(3u, guild.GuildHeader.Emblem);
            Assert.Equal("renamed", guild.GuildHeader.Name);
            Assert.Equal("notice", guild.Notice);
        }

        [Fact]
        public void TheEmblemChosenBeforeAScrollIsTheOneRequested()
        {
            OpenGuild();
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GEM, 100);           // the change's 100 crystals
            // Absent prefabs: the guild window as SelectEmblem reads it (its guest window shut, so no preview), and the
            // emblem window, whose "Scroll View" copies a cell with the two sprites GuildEmblemGrid finds.
            GameObject guild = new GameObject("GuildWindow"), panels = new GameObject("Root"), guest = new GameObject("GuestWindow");
            panels.transform.parent = guild.transform;
            foreach (string panel in new[] { "GuildInfoPopup", "MainWindow" })
            {
                new GameObject(panel).transform.parent = panels.transform;
            }
            guest.transform.parent = panels.transform;
            guest.SetActive(false);
            guest.AddComponent<GuildGuestWindow>();
            // Registering the component on UIManager lets code that reaches the guild window
            // through it find this object.
            UIManager.Instance.GuildWIndow = guild.AddComponent<GuildWindow>();
            GameObject cell = new GameObject("GuildEmblemGrid"), window = new GameObject("GuildEmblemWindow");
            new GameObject("SpriteEmblem").AddComponent<UISprite>().transform.parent = cell.transform;
            new GameObject("Select").AddComponent<UISprite>().transform.parent = cell.transform;
            cell.AddComponent<GuildEmblemGrid>();
            CustomScrollView scroll = new GameObject("Scroll View").AddComponent<CustomScrollView>();
            // The scroll view copies this cell for each item, so every item carries the
            // SpriteEmblem and Select sprites the grid looks up.
            scroll.ItemPrefab = cell;
            scroll.transform.parent = window.transform;
            GuildEmblemWindow emblems = window.AddComponent<GuildEmblemWindow>();       // Init fills a cell an emblem

            // Item 1 is picked, then ChangeEmblemGrid refills that same item with emblem 2; the
            // request must still carry emblem 1's ID, which the assertion takes from
            // GuildEmblems[1].
            UIListItem second = scroll.ItemList[1];
            second.Target.GetComponent<GuildEmblemGrid>().OnClickEmblem();              // the player picks emblem [1]
            emblems.ChangeEmblemGrid(second, 2);                                        // a scroll refills its cell with [2]
            // SendMessage calls the window's RequestChangeGuildEmblem by name, as the confirmation
            // popup's Yes would.
            window.SendMessage("RequestChangeGuildEmblem");                             // OnClickOK's popup, its Yes

            // Emblem stays 0 until the change's answer is applied, so a non-zero value marks its
            // arrival.
            Session.Until(() => GuildManager.Instance.GuildObject.GuildHeader.Emblem != 0);
            Assert.Equal(GuildManager.Instance.GuildEmblems[1].ID, GuildManager.Instance.GuildObject.GuildHeader.Emblem);
        }

        [Fact]
        public void GuildLeaveLetsGuildInfoBeAskedAgain()
        {
            // The account is seeded as a plain member under master 21, so leaving goes through a
            // member's path rather than a master's.
            Seed("MemberList", Member(21, "member", EMemberGrade.EMG_MASTER), Member(Me, Session.Nick, EMemberGrade.EMG_MEMBER));
            OpenGuild();
            NetworkManager.Instance.RequestLeaveGuild(Me, GuildGuid);                  // GuildMainWindow.OnGuildWithdrawConfirm
            Session.Until(() => GuildManager.Instance.GuildGuid == 0);

            NetworkManager.Instance.RequestMyGuildInfo(Me);                            // GuildWindow.Open
            // A count of 2 PID_GUILD_INFO_REQ frames, one from OpenGuild and one after leaving,
            // shows the second request was actually sent.
            Session.Until(() => m_Session.Game.Received().Count(frame => frame.Key == EPacketID.PID_GUILD_INFO_REQ) == 2);
        }

        [Fact]
        public void DisbandingClearsTheGuild()
        {
            OpenGuild();
            NetworkManager.Instance.RequestDeleteGuild(Me, GuildGuid);                 // GuildMainWindow.OnGuildDeleteConfirm

            Session.Until(() => GuildManager.Instance.GuildGuid == 0);
            Assert.Null(GuildManager.Instance.GuildObject);
            Assert.True(NetworkManager.Instance.IsEndPacketCool(EPacketID.PID_GUILD_INFO_REQ));
        }

        [Fact]
        public void AttendancePaysAndRaisesTheGuild()
        {
            OpenGuild();
            // The current server time as a Unix timestamp is seeded as AttendanceTime, so the
            // member's Attendance can be compared with it exactly.
            uint now = TimeManager.Instance.DateTimeToUnixTimeStamp(TimeManager.Instance.GetCurrentServerTime());
            SeedField("RewardType", (uint)ERewardType.ERT_GOLD);
            SeedField("RewardValue", 50u);
            SeedField("AttendanceTime", now);
            SeedField("GuildLv", 2u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestGuildAttendance(Me, GuildGuid);             // GuildMainWindow.OnClickGuildAttendance

            // The 50 gold reward and guild level 2 come from the seeded fields; the entry for Me
            // must then carry the seeded attendance time.
            Session.Until(() => AccountManager.Instance.Gold == gold + 50);
            Assert.Equal(2u, GuildManager.Instance.GuildObject.GuildHeader.Lv);
            Assert.Equal(now, GuildManager.Instance.GuildMemberList.Cast<S_GUILD_MEMBER>().Single(m => m.Guid == Me).Attendance);
        }

        [Fact]
        public void SkillsAreSetThenReset()
        {
            OpenGuild();
            // Only the first of the six skill levels is set to 1, within the seeded SkillPoint of
            // 3; IsSkillLevelUp turning true marks the set's answer, and false again marks the
            // reset's.
            NetworkManager.Instance.RequestGuildSkillSet(Me, GuildGuid, 1, 0, 0, 0, 0, 0);  // GuildMainWindow.OnClickGuildSkillApply
            Session.Until(() => GuildManager.Instance.IsSkillLevelUp());

            NetworkManager.Instance.RequestGuildSkillInit(Me, GuildGuid);                  // GuildMainWindow.OnClickGuildSkillInit
            Session.Until(() => !GuildManager.Instance.IsSkillLevelUp());
        }
    }
}
