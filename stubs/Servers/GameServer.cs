// Stand-in for the game server (not rebuilt: a plain stand-in, no game rules). On the game port (14530) it reads the
// client's frames (4-byte header, UInt16 sequence, body) and answers each request with its ACK built from the request
// (FrameServer, Messages). The login ACK reports the account record kept per Guid. A test's own call pushes the
// achievement progress (PID_ACHIEVEMENT_CHANGE_LIST) to the connected clients.
using System;
using System.Collections.Generic;

namespace Servers
{
	public sealed class GameServer : FrameServer
	{
		public const int DefaultPort = 14530;

		readonly Dictionary<uint, Account> m_Accounts = new Dictionary<uint, Account>();

		public GameServer(string address = "127.0.0.1", int port = DefaultPort)
			: base("game", address, port, 4, true)
		{
		}

		/// <summary>The account record of a Guid, created empty where there is none: the seeding hook.</summary>
		public Account Account(uint guid)
		{
			lock (m_Accounts)
			{
				if (!m_Accounts.TryGetValue(guid, out Account account))
				{
					account = new Account();
					m_Accounts.Add(guid, account);
				}
				return account;
			}
		}

		/// <summary>The achievement progress push to every connected client: data as ChangeAchievementCount reads it ("i101c3").</summary>
		public void PushAchievementChange(string data)
		{
			int clients = Broadcast((short)AC.EPacketID.PID_ACHIEVEMENT_CHANGE_LIST, AC.P_ACHIEVEMENT_CHANGE_LIST.CreateBuilder().SetData(data).Build().ToByteArray());
			Log(string.Format("-> {0} PID_ACHIEVEMENT_CHANGE_LIST pushed to {1} clients", (int)AC.EPacketID.PID_ACHIEVEMENT_CHANGE_LIST, clients));
		}

		protected override object CreateAck(Connection connection, System.Type ackType, object request)
		{
			AC.P_ACCOUNT_LOGIN_REQ login = request as AC.P_ACCOUNT_LOGIN_REQ;
			if (login == null)
			{
				return base.CreateAck(connection, ackType, request);
			}
			lock (m_Accounts)
			{
				// A first login makes the record from what the request carries (its nickname); a later login with a
				// nickname names an account that has none (the nickname made after the first login).
				if (!m_Accounts.ContainsKey(login.Guid))
				{
					Messages.Copy(login, Account(login.Guid).Login);
				}
				else if (login.Nick != "" && Account(login.Guid).Login.Nick == "")
				{
					Account(login.Guid).Login.SetNick(login.Nick);
				}
				connection.Account = Account(login.Guid);
				// The server's clock is this machine's, unless the record sets one.
				AC.P_ACCOUNT_LOGIN_ACK.Builder ack = connection.Account.Login.Clone();
				return ack.HasServerTime ? ack : ack.SetServerTime((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
			}
		}
	}
}
