using System.Linq;
using AC;
using Tests.Start;
using Xunit;

namespace Tests.Rules
{
    /// <summary>The chat peer's channel join on connect (ChatPeerListener), against the stand-in chat server.</summary>
    [Collection("Engine")]
    public class ChatRulesTest : SessionTest
    {
        [Fact]
        public void FullChannelAtTheFirstJoinJoinsAnotherQuietly()
        {
            m_Session.Chat.SetNextResult(EPacketID.PID_CHAT_CHANNEL_JOIN_ACK, (int)P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_FULL_CHANNEL);

            m_Session.Patch();                                                   // the patch list connects both peers

            Session.Until(() => m_Session.Chat.Received().Count(frame => frame.Key == EPacketID.PID_CHAT_CHANNEL_JOIN_REQ) == 2);
        }
    }
}
