/*
 * Makes the calls OptionWindow's toggles and buttons make on SoundManager, GameManager, UIManager
 * and NetworkManager, then reads back SettingManager, the audio volumes and the chat channel. The
 * toggle test waits for the lobby scene's music source first, because the BGM check reads its
 * volume. The language test records the channel ID before the change so a new one can be awaited.
 * The prologue test sets the cut-scene path, changes scene and runs loading until the cut-scene
 * manager appears.
 */
using Seltaria;
using Tests.Start;
using UnityEngine;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Options (OptionWindow, also PauseMenuWindow.OnClickOption), from the lobby: what each toggle's and button's
    /// handler calls, on the window's own values; the window itself is an absent prefab.
    /// </summary>
    [Collection("Engine")]
    public class OptionJobsTest : LobbyTest
    {
        [Fact]
        public void TogglesReachTheSoundTheSdkAndTheSettings()
        {
            Session.Until(() => GameManager.Instance.CurrentScene.BGMAudioSource != null);   // the lobby's Start takes its music source
            SoundManager.Instance.BGM = false;                                         // OnToggleBGM
            SoundManager.Instance.SFX = false;                                         // OnToggleSFX
            GameManager.Instance.SetPushService(false);                                // OnToggleSendPush
            GameManager.Instance.SetLowSpecMode(true);                                 // OnToggleLowSpecMode
            SoundManager.Instance.SaveSoundOption();                                   // Close, SaveOption

            Assert.Equal(0f, GameManager.Instance.CurrentScene.BGMAudioSource.volume);
            Assert.Equal(0f, AudioListener.volume);
            Assert.False(DalvoFen.Instance.PushServiceEnabled);
            Assert.False(SettingManager.Instance.PushService);
            Assert.True(SettingManager.Instance.LowSpecMode);
            Assert.Equal(15, Application.targetFrameRate);
            Assert.False(SettingManager.Instance.BGM);
            Assert.False(SettingManager.Instance.SFX);
        }

        [Fact]
        public void LanguageChangeMovesTheChatToTheLanguagesChannels()
        {
            Assert.NotEqual(Constants.Language.Japanese, SettingManager.Instance.Language);
            uint channel = NetworkManager.Instance.ChannelID;
            UIManager.Instance.ChangeLanguage(Constants.Language.Japanese, true);      // OnClickJapanese
            // Both calls are needed: the UI change sets the language setting, and
            // NetworkManager.ChangeLanguage then moves the chat, which the wait detects as a new
            // channel ID.
            NetworkManager.Instance.ChangeLanguage();                                  // Close, the language having changed

            Session.Until(() => NetworkManager.Instance.ChannelID != channel);
            Assert.Equal(Constants.Language.Japanese, SettingManager.Instance.Language);
            Assert.True(NetworkManager.Instance.IsValidChannelID(NetworkManager.Instance.ChannelID));
        }

        [Fact]
        public void PrologueReplaysTheIntroCutScene()
        {
            // OnClickProlog.
            CutSceneSceneManager.CutScenePath = "Prefabs/CutScene/CutSceneManager_CharacterSelect";
            GameManager.Instance.ChangeCutScene("Intro_CutScene");
            // Loading carries out the scene change so the cut-scene scene's manager can be found
            // by the wait below.
            m_Session.Loading();

            Session.Until(() => Session.Scene<CutSceneSceneManager>() != null);
        }
    }
}
