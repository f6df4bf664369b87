// The game server stand-in's entry point: serves a state file on loopback until standard input ends.
using System;
using System.Globalization;
using System.IO;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 0;
			string statePath = Path.Combine(AppContext.BaseDirectory, "state.json");
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], NumberStyles.None, CultureInfo.InvariantCulture, out int value) && value <= 65535)
				{
					port = value;
					i++;
				}
				else if (args[i] == "--state" && i + 1 < args.Length)
				{
					statePath = args[i + 1];
					i++;
				}
				else
				{
					Console.Error.WriteLine("usage: GameServer [--port N] [--state PATH]");
					return 2;
				}
			}
			using (StateServer server = new StateServer(statePath, port))
			{
				server.Start();
				Console.Out.WriteLine(server.Url);
				Console.Out.Flush();
				while (Console.In.ReadLine() != null)
				{
				}
			}
			return 0;
		}
	}
}
