// Stand-in for the game's servers (not rebuilt: a plain stand-in, no game rules): the command line that runs the
// stand-in game server and chat server until it is stopped (Ctrl+C) or killed.
//   mono Servers.exe [address [gamePort [chatPort]]]      defaults: 127.0.0.1 14530 40100 (loopback only)
using System;
using System.Threading;

namespace Servers
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			string address = args.Length > 0 ? args[0] : "127.0.0.1";
			GameServer game = new GameServer(address, args.Length > 1 ? int.Parse(args[1]) : GameServer.DefaultPort);
			ChatServer chat = new ChatServer(address, args.Length > 2 ? int.Parse(args[2]) : ChatServer.DefaultPort);
			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			game.Start();
			chat.Start();
			stop.WaitOne();
			chat.Stop();
			game.Stop();
		}
	}
}
