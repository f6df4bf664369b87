using System;
using UnityEngine;

// The Player, the stand-in for the engine's player: starts the first scene, runs frames and reads
// commands from standard input, one a line.
namespace Player
{
	public static class Program
	{
		public const float ClickSeconds = 2f;

		public static void Main(string[] args)
		{
			Scenes.Start(args);
			Engine.Run(ClickSeconds);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line == "quit")
				{
					break;
				}
				if (line.Length == 0)
				{
					continue;
				}
				try
				{
					Console.Write(Commands.Run(line));
				}
				catch (Exception e)
				{
					Console.WriteLine("error: " + (e.InnerException ?? e).Message);
				}
			}
		}
	}
}
