/*
 * Starts the scenes and runs the engine half a second, then checks that the help camera is hidden
 * and that one Core exists, even after a second CoreLoader runs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void CoreLoaderHidesTheCameraAndLoadsMainOnce()
		{
			Player.Scenes.Start();
			Engine.Run(0.5f);
			Assert.False(Engine.Roots.Single(o => o.tag == "GuiHelpCamera").activeSelf);
			Assert.Single(GameObject.FindGameObjectsWithTag("Core"));

			new GameObject("SecondLoader").AddComponent<CoreLoader>();
			Engine.Run(0.5f);
			Assert.Single(GameObject.FindGameObjectsWithTag("Core"));
			Assert.NotNull(Engine.Roots.Single(o => o.name == "Core").GetComponent<Core>());
		}
	}
}
