// Stand-in for the game's servers (not rebuilt: a plain stand-in, no game rules): the account record the stand-in
// game server keeps in memory per Guid, created empty on the first login and seeded by a test or the start through
// GameServer.Account(guid) before the client logs in.
using System.Collections;
using System.Collections.Generic;

namespace Servers
{
	public sealed class Account
	{
		/// <summary>What the login ACK reports: nickname, gold, gems, stamina, characters, items, decks, ...</summary>
		public readonly AC.P_ACCOUNT_LOGIN_ACK.Builder Login = AC.P_ACCOUNT_LOGIN_ACK.CreateBuilder();

		/// <summary>
		/// The lists other ACKs carry (mail, friends, ...), by the ACK's repeated field name ("MailList" fills
		/// P_MAIL_LIST_ACK's MailList): every ACK to this account's connection with a field of that name carries them.
		/// Empty by default.
		/// </summary>
		public readonly Dictionary<string, IEnumerable> Lists = new Dictionary<string, IEnumerable>();

		/// <summary>
		/// The single fields other ACKs carry (gold gained, a price...), by name ("GainGold" sets P_SHOP_BUY_GOLD_ACK's
		/// GainGold): every ACK to this account's connection with a field of that name and type carries the value, in
		/// place of what the request gave. Empty by default.
		/// </summary>
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
	}
}
