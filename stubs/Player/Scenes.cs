using Assets.Code.CoreBase;
using UnityEngine;

// Part of the Player, the stand-in for the engine's player: the scenes it knows, built in code.
namespace Player
{
	public static class Scenes
	{
		/// <summary>
		/// Clears the engine, hands the game its command line, registers the scene Main and builds
		/// the first scene.
		/// </summary>
		public static void Start(params string[] args)
		{
			Engine.Reset();
			CoreParams.Arguments = args;
			Resources.Folder = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources");
			Engine.Scenes["Main"] = BuildMain;
			GameObject camera = new GameObject("GuiHelpCamera");
			camera.tag = "GuiHelpCamera";
			new GameObject("CoreLoader").AddComponent<CoreLoader>();
		}

		/// <summary>Main holds one object, Core, tagged Core, with the Core component.</summary>
		public static void BuildMain()
		{
			GameObject core = new GameObject("Core");
			core.tag = "Core";
			core.AddComponent<Core>();
		}
	}
}
