using System;
using Seltaria;
using Seltaria.Callback;
using Tests.Start;
using UnityEngine;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Boot and account (LoginWindow, OptionWindow), each from the step of the start it needs: the SDK's calls go to
    /// the native stand-in, the game server's to the stand-in server.
    /// </summary>
    [Collection("Engine")]
    public class AccountJobsTest : SessionTest
    {
        [Fact]
        public void NicknameMadeAfterLoginNamesTheAccount()
        {
            m_Session.SeedLogin = login => login.SetNick("");
            m_Session.Login();
            Assert.Equal("", AccountManager.Instance.Nickname);                   // LoginWindow.ChangeMode(MakeNick)

            // MemberNickNameMakeWindow.OnClickButtonOK: a name without prohibited words, sent with the login.
            Assert.True(UIManager.Instance.IsValidateName("newcomer"));
            NetworkManager.Instance.RequestAccountLogin((uint)AccountManager.Instance.Guid, AccountManager.Instance.TimeStamp,
                AccountManager.Instance.AuthToken, 1u, 2u, "newcomer");

            Session.Until(() => AccountManager.Instance.Nickname == "newcomer");
        }

        [Fact]
        public void TermsAreAcceptedOnceBothAreChecked()
        {
            m_Session.Patch();
            // The terms window (a child of LoginWindow, without children of its own) and its two toggles.
            ProvisionWindow terms = new GameObject("ProvisionWindow").AddComponent<ProvisionWindow>();
            terms.OnClickService();
            Assert.False(SettingManager.Instance.AcceptProvision);
            terms.OnClickPrivacy();

            Assert.True(SettingManager.Instance.AcceptProvision);
            Assert.False(terms.IsOpen());
        }

        [Fact]
        public void GuestCancelsAPendingWithdrawalAndTheGameRestarts()
        {
            m_Session.Patch();
            GameManager before = GameManager.Instance;
            GameObject login = new GameObject("LoginWindow");
            login.AddComponent<LoginWindow>();

            // LoginWindow.FailedProcess (-130, "unregistered"): the popup's Yes calls the guest's method by name.
            login.SendMessage("CB_CancelWithdraw");
            Assert.NotEqual(0, DalvoFen.Instance.LoggedInUserId);
            EngineHost.RunFrames(1);                                             // the SDK's answer opens the next popup
            login.SendMessage("ReStartGame");                                    // its OK

            Session.Until(() => GameManager.Instance != before && Session.Scene<LoginSceneManager>() != null);
        }

        [Theory]
        [InlineData("LoginWindow")]                                          // LoginWindow.OnClickGuestLogin's answer
        [InlineData("GuestCodeWindow")]                                      // GuestCodeWindow.OnClickConfirm's answer
        public void LoginAnswerWithoutALocaleStillLogsIn(string window)
        {
            m_Session.Patch();
            GameObject go = new GameObject(window);
            go.SetActive(false);                                             // its input (a scene asset) is not needed here
            OnLoginSuccess answer = window == "LoginWindow" ? go.AddComponent<LoginWindow>().LoginSuccess
                : (OnLoginSuccess)go.AddComponent<GuestCodeWindow>().CB_OnGuestLoginSuccess;

            // The SDK's guest sign-in, whose answer (otherInfos) carries no "locale", handed to the window.
            DalvoFen.Instance.Login(false, new AuthInfo().setGuest(), (uid, timestamp, token, infos) =>
            {
                m_Session.Game.Account((uint)uid).Login.SetNick(Session.Nick);
                infos.Remove("locale");
                answer(uid, timestamp, token, infos);
            }, null);

            Session.Until(() => NetworkManager.Instance.IsLogin());           // RequestAccountLogin was sent
            Assert.Equal("", SettingManager.Instance.Country);
        }

        [Theory]
        [InlineData("OnClickGoogleLogin")]                                   // its failure: LoginGoogleFailure
        [InlineData("OnClickFacebookLogin")]                                 // its failure: LoginFacebookFailure
        public void GuestLoginWorksAfterAFailedSocialSignIn(string button)
        {
            m_Session.Patch();
            GameObject login = new GameObject("LoginWindow");
            login.AddComponent<LoginWindow>();                               // active for the calls by name; no children (a scene asset)

            login.SendMessage(button);                                       // the social button, which the SDK fails (-714)
            EngineHost.RunFrames(1);                                         // the failure handler, back to the login window
            login.SendMessage("OnClickGuestLogin");                          // then the guest button

            Session.Until(() => NetworkManager.Instance.IsLogin());           // LoginSuccess sent RequestAccountLogin
        }

        [Fact]
        public void LinkedAccountGetsItsRewardOnce()
        {
            m_Session.Lobby();
            bool linked = false;
            // MemberJoinWindow.OnClickChangeAccount: a member sign-in added to the guest account.
            DalvoFen.Instance.AddAuth(new AuthInfo().setSeltaria("me@example.com", "secret"), () => linked = true, null);
            Session.Until(() => linked);
            Assert.False(DalvoFen.Instance.IsGuest);
            // Then the lobby (LobbySceneManager.RequestEvent, no longer a guest) asks for the link's reward.
            NetworkManager.Instance.RequestJoinSeltariaAchievement();

            Session.Until(() => AchievementManager.Instance.IsAccountChange);
        }

        [Fact]
        public void LogoutEndsTheSessionAndReturnsToLogin()
        {
            m_Session.Lobby();
            GameManager.Instance.Logout();                                       // OptionWindow.CB_LogOut

            Session.Until(() => Application.loadedLevelName == "Login" && Session.Scene<LoginSceneManager>() != null);
            Assert.False(DalvoFen.Instance.IsEnableAutoLogin);
            Assert.Equal(0, DalvoFen.Instance.LoggedInUserId);
        }

        [Fact]
        public void WithdrawRemovesTheDevicesAccount()
        {
            m_Session.Lobby();
            GameManager.Instance.Widthraw();                                     // OptionWindow.CB_Withdraw, no monthly promotion

            Session.Until(() => DalvoFen.Instance.LoggedInGuestAuthData == "");
            GameManager.Instance.OnLogout();                                     // the popup's OK (GameManager.OnWithdraw)
            Session.Until(() => Application.loadedLevelName == "Login" && Session.Scene<LoginSceneManager>() != null);
            Assert.False(DalvoFen.Instance.IsEnableAutoLogin);
        }

        [Fact]
        public void DailyResetMovesTheNextResetToTomorrow()
        {
            m_Session.SeedLogin = login => login.SetDailyInitTime((uint)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60));
            m_Session.Login();
            SeedField("IsInit", 1u);
            Assert.True(TimeManager.Instance.GetRemainTimeFromDailyContentsReset() < 0);

            TimeManager.Instance.CheckDailyContents();                           // AchievementWindow.Open

            Session.Until(() => TimeManager.Instance.GetRemainTimeFromDailyContentsReset() > 0);
        }

        [Fact]
        public void FirstChampionChoiceLeadsToTheLobby()
        {
            m_Session.SeedLogin = login => login.SetTutorial(0).ClearCharacterList().ClearDeckList();
            m_Session.Login();
            Assert.False(GameManager.Instance.TutorialManager.IsCompleteStep(WelviVik.ETutorialID.ETID_SELECT_CHAMP));
            GameManager.Instance.ChangeCharacterSelectScene();                   // LoginWindow.OnClickStart
            m_Session.Loading();
            Session.Until(() => Session.Scene<CharacterSelectSceneManager>() != null);
            SeedField("ChampSerial", 5UL);

            NetworkManager.Instance.RequestAccountSelectChamp(10001);            // CharacterSelectWindow.OnCharacterSelectConfirm

            Session.Until(() => Session.Scene<LoadingSceneManager>() != null);
            Assert.Equal(10001u, (uint)ActorManager.Instance.GetCharacterInfo(5).Id);
            Assert.Equal(5UL, AccountManager.Instance.DelegateChampSerial);
        }
    }
}
