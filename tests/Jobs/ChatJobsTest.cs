using System;
using System.Linq;
using AC;
using Tests.Start;
using UnityEngine;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// Chat (MiniChatWindow, ChatWindow), from the lobby of a guild member: the chat peer, connected at the patch
    /// list, joins its channel, and on a reconnect the guild's too; lines go to the stand-in chat server, which
    /// relays them back. The lines themselves end in the chat window, an absent prefab.
    /// </summary>
    [Collection("Engine")]
    public class ChatJobsTest : LobbyTest
    {
        protected override void SeedLogin(P_ACCOUNT_LOGIN_ACK.Builder login)
        {
            login.SetGuildGuid(11);
        }

        int ChatGot(EPacketID id)
        {
            return m_Session.Chat.Received().Count(frame => frame.Key == id);
        }

        [Fact]
        public void ChatJoinsItsChannelOnConnectAndOnReconnectTheGuildToo()
        {
            Session.Until(() => ChatGot(EPacketID.PID_CHAT_CHANNEL_JOIN_REQ) == 1);
            Assert.True(NetworkManager.Instance.IsValidChannelID(NetworkManager.Instance.ChannelID));
            m_Session.Chat.Stop();
            Session.Until(() => !NetworkManager.Instance.IsConnected(NetworkManager.PeerType.Chat));
            EngineHost.RunFrames(1);                                                   // the peer takes the disconnect its socket queued
            m_Session.Chat.Start();
            NetworkManager.Instance.CheckAndConnectChatServer();                       // ChatWindow.Open

            Session.Until(() => ChatGot(EPacketID.PID_CHAT_CHANNEL_JOIN_REQ) == 2 && ChatGot(EPacketID.PID_CHAT_GUILD_JOIN_REQ) == 1);
        }

        [Fact]
        public void ChannelChangeMovesTheChat()
        {
            uint channel = NetworkManager.Instance.ConvertChannelIDToServer(3);  // ChatWindow.OnClickChangeChannel
            NetworkManager.Instance.RequestChannelChatChange(NetworkManager.Instance.ChannelID, channel);

            Session.Until(() => NetworkManager.Instance.ChannelID == channel);
            Assert.Equal(3u, NetworkManager.Instance.ChannelIDInLanguage);
        }

        [Fact]
        public void ChatLinesReachTheChatServer()
        {
            // ChatWindow.OnSubmit: the text made valid, no scene command, then the tab's request.
            string text = UIManager.Instance.ChangeValidateChat("hello");
            Assert.False(GameManager.Instance.CurrentScene.ParseChatText(text));
            NetworkManager.Instance.RequestChatNormal(NetworkManager.Instance.ChannelID, AccountManager.Instance.Nickname, text);
            NetworkManager.Instance.RequestChatGuild(11, AccountManager.Instance.Nickname, text);

            Session.Until(() => ChatGot(EPacketID.PID_CHAT_NORMAL) == 1 && ChatGot(EPacketID.PID_CHAT_GUILD) == 1);
        }
    }
}
