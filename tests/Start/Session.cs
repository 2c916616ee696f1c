using System;
using System.IO;
using System.Linq;
using Host;
using Seltaria;
using Servers;
using UnityEngine;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// The program started as the host starts it (Player.Start: folders, settings, scenes, the first scene), with
    /// the stand-in game and chat servers on 127.0.0.1, and taken on step by step in the program's own order. Windows
    /// live in scene assets, which are not written: where a step needs one, the step calls what its handler calls.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public const ulong CharacterSerial = 1;
        public const ulong ItemSerial = 2;
        public const string Nick = "tester";
        const int MaxFrames = 300;

        public readonly GameServer Game = new GameServer();
        public readonly ChatServer Chat = new ChatServer();
        readonly string m_Folder = Path.Combine(Path.GetTempPath(), "ac-start-" + Guid.NewGuid().ToString("N"));

        /// <summary>The account the game server reports at login; seed it before Login.</summary>
        public Account Account { get; private set; }

        /// <summary>More of the login ACK's account (characters, items...), added to the seeded one at Login.</summary>
        public Action<AC.P_ACCOUNT_LOGIN_ACK.Builder> SeedLogin;

        public Session()
        {
            EngineHost.Reset();
            Game.Start();
            Chat.Start();
            try
            {
                Player.Start(m_Folder);
                Until(() => GameManager.Instance != null);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            EngineHost.Reset();
            Chat.Stop();
            Game.Stop();
            if (Directory.Exists(m_Folder))
            {
                Directory.Delete(m_Folder, true);
            }
        }

        public static void Until(Func<bool> done)
        {
            Assert.True(EngineHost.RunUntil(done, MaxFrames));
        }

        public static T Scene<T>() where T : BaseSceneManager
        {
            return GameManager.Instance.CurrentScene as T;
        }

        /// <summary>Intro to Login, the SDK's version info and the patch list, then the managers.</summary>
        public void Patch()
        {
            GameManager.Instance.ChangeLoginScene();                        // IntroWindow.OnClickMilerexLogo
            Until(() => Scene<LoginSceneManager>() != null && Scene<LoginSceneManager>().IsStarted);
            SeltariaManager.Instance.InitDalvoFen();                        // LoginWindow.Start
            Scene<LoginSceneManager>().IsLogoAnimationEnd = true;           // LogoAnimationWindow, at the clip's end
            Until(() => NetworkManager.Instance.GameAddress != "");
            // The bundle download shows its progress in the login window (absent): it ends here as its last
            // bundle ends it (patchComplete), and LoginSceneManager.Update creates the managers.
            AssetBundleManager.Instance.StopAllCoroutines();
            AssetBundleManager.Instance.bDownloadComplete = true;
            Until(() => ItemManager.Instance != null);
        }

        /// <summary>
        /// Patch, then the guest login: LoginWindow.DownloadComplete leads a new device to MemberLoginWindow, whose
        /// OnClickGuestLogin signs in with the SDK and, on success (CB_OnGuestLoginSuccess), logs in to the game server.
        /// The server's account (character 10001 leading team 1, item 2001, the champion chosen) is seeded under the SDK's uid.
        /// </summary>
        public void Login()
        {
            Patch();
            DalvoFen.Instance.Login(DalvoFen.Instance.IsEnableAutoLogin, new AuthInfo().setGuest(), (uid, timestamp, token, infos) =>
            {
                Account = Game.Account((uint)uid);
                Account.Login.SetNick(Nick).SetCharSlot(10).SetItemSlot(10).SetTutorial(1UL << (int)WelviVik.ETutorialID.ETID_SELECT_CHAMP)
                    .AddCharacterList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder().SetSerial(CharacterSerial).SetId(10001).SetLv(1))
                    .AddItemList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder().SetSerial(ItemSerial).SetId(2001))
                    .SetCurrentDeckId(1).AddDeckList(AC.S_DECK.CreateBuilder().SetDeckNo(1).SetChampSerial(CharacterSerial)
                        .SetMiniMon1Serial(0).SetMiniMon2Serial(0).SetMiniMon3Serial(0));
                if (SeedLogin != null)
                {
                    SeedLogin(Account.Login);
                }
                AccountManager.Instance.SetSeltariaInfo((uint)uid, (uint)timestamp, token);
                NetworkManager.Instance.RequestAccountLogin((uint)AccountManager.Instance.Guid, AccountManager.Instance.TimeStamp, AccountManager.Instance.AuthToken, 1u);
            }, null);
            Until(() => NetworkManager.Instance.IsLogin());
        }

        /// <summary>
        /// Login, then the start button (LoginWindow.OnClickStart): the champion is chosen, so Loading, which loads the
        /// lobby's UI root (the host's), and the lobby.
        /// </summary>
        public void Lobby()
        {
            Login();
            Assert.True(GameManager.Instance.TutorialManager.IsCompleteStep(WelviVik.ETutorialID.ETID_SELECT_CHAMP));
            GameManager.Instance.ChangeLobbyScene();
            Until(() => Scene<LobbySceneManager>() != null);
        }

        /// <summary>The Loading scene, whose next scene's UI root (an asset the host does not supply) loads here without one.</summary>
        public void Loading()
        {
            Until(() => Scene<LoadingSceneManager>() != null);
            Scene<LoadingSceneManager>().OnLoadCompleteUI(null);
        }
    }

    /// <summary>A test class whose every test has a Session of its own.</summary>
    public abstract class SessionTest : IDisposable
    {
        protected readonly Session m_Session = new Session();

        public void Dispose()
        {
            m_Session.Dispose();
        }

        /// <summary>A list every ACK to the account carries under the repeated field's name ("MailList").</summary>
        protected void Seed<T>(string list, params T[] messages)
        {
            m_Session.Account.Lists[list] = messages;
        }

        /// <summary>A value every ACK to the account carries in the field of that name and type ("GainGold").</summary>
        protected void SeedField(string field, object value)
        {
            m_Session.Account.Fields[field] = value;
        }
    }

    /// <summary>A test class whose every test starts in the lobby, in a Session of its own.</summary>
    public abstract class LobbyTest : SessionTest
    {
        protected LobbyTest()
        {
            m_Session.SeedLogin = SeedLogin;
            try
            {
                m_Session.Lobby();
            }
            catch
            {
                m_Session.Dispose();
                throw;
            }
        }

        /// <summary>More of the account the login reports (characters, items...): the class's own, before the lobby.</summary>
        protected virtual void SeedLogin(AC.P_ACCOUNT_LOGIN_ACK.Builder login)
        {
        }

        /// <summary>Waits until the game server has received a request of that id, and with it every request sent before it.</summary>
        protected void UntilReceived(AC.EPacketID id)
        {
            Session.Until(() => m_Session.Game.Received().Any(frame => frame.Key == id));
        }
    }
}
