using System;
using System.IO;
using System.Linq;
using GameServer;
using UnityEngine;

namespace Tests
{
	/// <summary>The server stand-in on a loopback port, and the game started through the Player's scenes.</summary>
	public abstract class BootedGame : IDisposable
	{
		protected readonly StateServer _server = new StateServer(Path.Combine(AppContext.BaseDirectory, "state.json"), 0);

		protected BootedGame(bool boot = true)
		{
			_server.Start();
			if (boot)
			{
				Boot(_server.Url);
			}
		}

		public virtual void Dispose()
		{
			_server.Dispose();
		}

		/// <summary>What the Player's screen command prints, a line each.</summary>
		protected static string[] Screen()
		{
			return Player.Commands.Screen().Split('\n');
		}

		/// <summary>Runs the Player's commands one after the other.</summary>
		protected static void Run(params string[] lines)
		{
			foreach (string line in lines)
			{
				Player.Commands.Run(line);
			}
		}

		/// <summary>Clicks the shown menu entry of the caption, as the Player would by its number.</summary>
		protected static void Choose(string caption)
		{
			string[] entries = Screen().Where(l => l.Contains("MainMenuBlock Caption=")).ToArray();
			int number = System.Array.FindIndex(entries, l => l.Trim() == "MainMenuBlock Caption=" + caption) + 1;
			Player.Commands.Run("click MainMenuBlock Open " + number);
		}

		protected static void Boot(string url)
		{
			Player.Scenes.Start("-server", url);
			Engine.Run(2f);
		}
	}
}
