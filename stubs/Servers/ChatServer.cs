// Stand-in for the chat server (not rebuilt: a plain stand-in, no game rules). On the chat port (40100) it reads the
// client's frames (8-byte header, no sequence, body) and relays chat lines (P_CHAT_NORMAL, P_CHAT_GUILD, P_CHAT_GAIN)
// to every connected client, the sender included; every other request, as the channel join, gets its ACK built from
// the request (FrameServer, Messages).
namespace Servers
{
	public sealed class ChatServer : FrameServer
	{
		public const int DefaultPort = 40100;

		public ChatServer(string address = "127.0.0.1", int port = DefaultPort)
			: base("chat", address, port, 8, false)
		{
		}

		protected override void OnFrame(Connection connection, short id, byte[] body)
		{
			switch ((AC.EPacketID)id)
			{
				case AC.EPacketID.PID_CHAT_NORMAL:
				case AC.EPacketID.PID_CHAT_GUILD:
				case AC.EPacketID.PID_CHAT_GAIN:
					Log(string.Format("<- {0} {1}", id, Messages.Name(id)));
					Log(string.Format("-> {0} {1} relayed to {2} clients", id, Messages.Name(id), Broadcast(id, body)));
					break;
				default:
					Answer(connection, id, body);
					break;
			}
		}
	}
}
