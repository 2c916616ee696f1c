using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using AC;
using Servers;
using Tests.Start;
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
        const uint GuildGuid = 11;

        uint Me
        {
            get { return (uint)AccountManager.Instance.Guid; }
        }

        public GuildJobsTest()
        {
            SeedField("GuildInfo", (S_GUILD_INFO)Messages.Build(S_GUILD_INFO.CreateBuilder().SetSkillPoint(3)
                .SetGuildHeader(S_GUILD_HEADER.CreateBuilder().SetGuid(GuildGuid).SetName("guild").SetLv(1).SetMasterNick(Session.Nick))));
            Seed("MemberList", Member(Me, Session.Nick, EMemberGrade.EMG_MASTER), Member(21, "member", EMemberGrade.EMG_MEMBER),
                Member(22, "applicant", EMemberGrade.EMG_GUEST));
        }

        static S_GUILD_MEMBER Member(uint guid, string nick, EMemberGrade grade)
        {
            return (S_GUILD_MEMBER)Messages.Build(S_GUILD_MEMBER.CreateBuilder().SetGuid(guid).SetNick(nick).SetGrade(grade));
        }

        /// <summary>GuildManager is internal to the game: its properties and parameterless methods are read by name.</summary>
        static T Guild<T>(string member)
        {
            Type type = typeof(GameManager).Assembly.GetType("GuildManager");
            object guild = type.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null, null);
            PropertyInfo property = type.GetProperty(member);
            return (T)(property != null ? property.GetValue(guild, null) : type.GetMethod(member, Type.EmptyTypes).Invoke(guild, null));
        }

        static int Count(string list)
        {
            return Guild<IList>(list).Count;
        }

        /// <summary>GuildWindow.Open: our guild, then its ranking.</summary>
        void OpenGuild()
        {
            NetworkManager.Instance.RequestMyGuildInfo(Me);
            Session.Until(() => Guild<uint>("GuildGuid") == GuildGuid);
        }

        [Fact]
        public void OpeningTheGuildLoadsItsMembersAndRanking()
        {
            Seed("RankList", (S_GUILD_RANK)Messages.Build(S_GUILD_RANK.CreateBuilder().SetGuid(GuildGuid).SetRank(1)));
            OpenGuild();

            Session.Until(() => Count("RankerGuildList") == 1);
            Assert.True(Guild<bool>("IsGuildMaster"));
            Assert.Equal(2, Count("GuildMemberList"));
            Assert.Equal(1, Count("GuildGuestList"));
        }

        [Fact]
        public void WithoutAGuildOpeningAsksForRecommendedGuilds()
        {
            m_Session.Game.SetNextResult(EPacketID.PID_GUILD_INFO_ACK, (int)P_GUILD_INFO_ACK.Types.EResultCode.RC_NOT_GUILD_USER);
            Seed("GuildList", (S_GUILD_HEADER)Messages.Build(S_GUILD_HEADER.CreateBuilder().SetGuid(12).SetName("other")));
            NetworkManager.Instance.RequestMyGuildInfo(Me);                            // GuildWindow.Open

            Session.Until(() => Count("RecommendGuildList") == 1);
            Assert.False(Guild<bool>("HasGuild"));
        }

        [Fact]
        public void CreatingAGuildMakesUsItsMaster()
        {
            AccountManager.Instance.IncreaseCurrency(EPriceType.EPT_GOLD, 100);
            uint gold = AccountManager.Instance.Gold;
            SeedField("PriceType", EPriceType.EPT_GOLD);
            SeedField("Price", 100u);
            NetworkManager.Instance.RequestCreateGuild(Me, "guild", "intro", 1);     // GuildGuestWindow.OnClickRequestGuildCreation

            Session.Until(() => Guild<uint>("GuildGuid") == GuildGuid);
            Assert.True(Guild<bool>("IsGuildMaster"));
            Assert.Equal(gold - 100, (uint)AccountManager.Instance.Gold);
        }

        [Fact]
        public void FindThenJoinMakesUsAnApplicantUntilWeCancel()
        {
            SeedField("GuildHeader", (S_GUILD_HEADER)Messages.Build(S_GUILD_HEADER.CreateBuilder().SetGuid(GuildGuid).SetName("guild")));
            NetworkManager.Instance.RequestFindGuild("guild");                         // GuildGuestWindow.OnClickFindGuild
            Session.Until(() => Count("RecommendGuildList") == 1);

            Seed("MemberList", Member(21, "member", EMemberGrade.EMG_MASTER), Member(Me, Session.Nick, EMemberGrade.EMG_GUEST));
            NetworkManager.Instance.RequestJoinGuild(Me, GuildGuid);                   // GuildGrid.OnClickRequestJoin
            Session.Until(() => Guild<bool>("IsGuildGuest"));
            Assert.False(Guild<bool>("HasGuild"));

            NetworkManager.Instance.RequestCancelJoinGuild(Me, GuildGuid);             // GuildGuestWindow.OnClickCancelJoin
            Session.Until(() => Guild<uint>("GuildGuid") == 0);
        }

        [Fact]
        public void TheMasterManagesMembers()
        {
            OpenGuild();
            NetworkManager.Instance.RequestAcceptJoiningGuild(Me, 22, GuildGuid);      // GuildMemberGrid.OnClickAccept
            NetworkManager.Instance.RequestBanishMember(Me, 21, GuildGuid);            // GuildMemberGrid.OnBanish

            Session.Until(() => Count("GuildGuestList") == 0 && Count("GuildMemberList") == 2);
            NetworkManager.Instance.RequestChangeGuildMaster(Me, 22, GuildGuid);       // GuildMemberGrid.OnSuccession

            Session.Until(() => !Guild<bool>("IsGuildMaster"));
            Assert.Equal("applicant", Guild<S_GUILD_INFO>("GuildObject").GuildHeader.MasterNick);
        }

        [Fact]
        public void TheMasterEditsTheGuild()
        {
            OpenGuild();
            NetworkManager.Instance.RequestChangeGuildEmblem(Me, 3, GuildGuid);        // GuildEmblemWindow.OnClickOK
            NetworkManager.Instance.RequestChangeGuildName(Me, "renamed", GuildGuid);  // GuildNameChangeWindow.OnClickOK
            NetworkManager.Instance.RequestChangeGuildNotice(Me, "notice", GuildGuid); // GuildTextChangeWindow.OnClickOK
            NetworkManager.Instance.RequestChangeGuildIntro(Me, "intro", GuildGuid);

            Session.Until(() => Guild<S_GUILD_INFO>("GuildObject").Intro == "intro");
            S_GUILD_INFO guild = Guild<S_GUILD_INFO>("GuildObject");
            Assert.Equal(3u, guild.GuildHeader.Emblem);
            Assert.Equal("renamed", guild.GuildHeader.Name);
            Assert.Equal("notice", guild.Notice);
        }

        [Fact]
        public void DisbandingClearsTheGuild()
        {
            OpenGuild();
            NetworkManager.Instance.RequestDeleteGuild(Me, GuildGuid);                 // GuildMainWindow.OnGuildDeleteConfirm

            Session.Until(() => Guild<uint>("GuildGuid") == 0);
            Assert.Null(Guild<S_GUILD_INFO>("GuildObject"));
            Assert.True(NetworkManager.Instance.IsEndPacketCool(EPacketID.PID_GUILD_INFO_REQ));
        }

        [Fact]
        public void AttendancePaysAndRaisesTheGuild()
        {
            OpenGuild();
            uint now = TimeManager.Instance.DateTimeToUnixTimeStamp(TimeManager.Instance.GetCurrentServerTime());
            SeedField("RewardType", (uint)ERewardType.ERT_GOLD);
            SeedField("RewardValue", 50u);
            SeedField("AttendanceTime", now);
            SeedField("GuildLv", 2u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestGuildAttendance(Me, GuildGuid);             // GuildMainWindow.OnClickGuildAttendance

            Session.Until(() => AccountManager.Instance.Gold == gold + 50);
            Assert.Equal(2u, Guild<S_GUILD_INFO>("GuildObject").GuildHeader.Lv);
            Assert.Equal(now, Guild<IList>("GuildMemberList").Cast<S_GUILD_MEMBER>().Single(m => m.Guid == Me).Attendance);
        }

        [Fact]
        public void SkillsAreSetThenReset()
        {
            OpenGuild();
            NetworkManager.Instance.RequestGuildSkillSet(Me, GuildGuid, 1, 0, 0, 0, 0, 0);  // GuildMainWindow.OnClickGuildSkillApply
            Session.Until(() => Guild<bool>("IsSkillLevelUp"));

            NetworkManager.Instance.RequestGuildSkillInit(Me, GuildGuid);                  // GuildMainWindow.OnClickGuildSkillInit
            Session.Until(() => !Guild<bool>("IsSkillLevelUp"));
        }
    }
}
