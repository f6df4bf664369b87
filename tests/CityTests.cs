/*
 * Tests of the booted city scene: the map button's round trip between the city and the world view,
 * the gate animation that counts walkers, the control pool, and sound filtering. Each test starts
 * from the booted game and drives it through player commands and `Engine.Run`, then checks the
 * view, the scene objects and which clips are sounding.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Zigfrid.EasyDynamicPanels;

namespace Tests
{
	public class CityTests : BootedGame
	{
		/// <summary>
		/// Looks at every AudioSource on the sound manager's object, so it sees any clip that is
		/// sounding, not just the first source's clip.
		/// </summary>
		private static bool Plays(string clip)
		{
			return SoundManager.Instance.gameObject.GetComponents<AudioSource>().Any(s => s.isPlaying && s.clip.name == clip);
		}

		[Fact]
		public void TheMapButtonSwitchesToTheWorldAndBack()
		{
			ViewSwitcher switcher = ViewSwitcher.Instance;
			Assert.Equal(GUILocationType.City, switcher.CurrentViewType);
			Assert.NotNull(GameObject.Find("Building_3"));
			Assert.True(Plays("ambience.unity3d"));

			Player.Commands.Run("click MapButton Click");
			// One second of engine time lets the switch finish; `IsSwitching` being false below
			// confirms this.
			Engine.Run(1f);
			Assert.Equal(GUILocationType.World, switcher.CurrentViewType);
			Assert.False(switcher.IsSwitching);
			// The city's buildings are gone while the world is shown, and are found again after
			// switching back.
			Assert.Null(GameObject.Find("Building_3"));
			Assert.Equal(0, Ngui.gui.Common.ChangeScreenState);
			// The button now offers the way back, so its text names the city.
			Assert.Equal("City", Ngui.gui.MapButton.Text);
			Assert.True(Plays("global_map.mp3"));
			// The city ambience stops when the world music starts, so at most one of the two
			// sounds at a time.
			Assert.False(Plays("ambience.unity3d"));

			Player.Commands.Run("click MapButton Click");
			Engine.Run(1f);
			Assert.Equal(GUILocationType.City, switcher.CurrentViewType);
			Assert.NotNull(GameObject.Find("Building_3"));
			Assert.False(Plays("global_map.mp3"));
		}

		[Fact]
		public void TheGateOpensForTheFirstWalkerAndClosesAfterTheLast()
		{
			Animation gate = GameObject.Find("Gate").GetComponent<Animation>();
			// Two walkers in the march means two triggers on the gate. The gate opens on the first
			// enter and stays open until the exit count matches: enter, enter, exit leaves it
			// open, and the second exit plays Close.
			Assert.Equal(2, GameObject.Find("March_1").GetComponent<CityMarchController>().Walkers.Count);
			Player.Commands.Run("send Gate OnTriggerEnter");
			Assert.True(gate.IsPlaying("Open"));
			Player.Commands.Run("send Gate OnTriggerEnter");
			Player.Commands.Run("send Gate OnTriggerExit");
			Assert.True(gate.IsPlaying("Open"));
			Player.Commands.Run("send Gate OnTriggerExit");
			Assert.True(gate.IsPlaying("Close"));
		}

		[Fact]
		public void ThePoolKeepsAndHandsOutControls()
		{
			Engine.Run(1f);
			Assert.NotNull(PoolManager.Instance.GetControl<BuildingsStoreItem>());
			PanelCaptionControl caption = PoolManager.Instance.GetControl<PanelCaptionControl>();
			Assert.NotNull(caption);
			// The pool held a single caption, so a second request right after gets null.
			Assert.Null(PoolManager.Instance.GetControl<PanelCaptionControl>());

			DynamicControl panel = PanelManager.Instance.OpenPanel(new BackgroundControl());
			panel.AddChild(caption);
			// Returning a control to the pool detaches it from its panel and deactivates it; the
			// same instance is then handed out again.
			Assert.True(PoolManager.Instance.AddControl(caption));
			Assert.Empty(panel.Children);
			Assert.False(caption.Instance.activeSelf);
			Assert.Same(caption, PoolManager.Instance.GetControl<PanelCaptionControl>());
			// Adding with a second argument of 0 is refused.
			Assert.False(PoolManager.Instance.AddControl(new PanelCaptionControl(), 0));
		}

		[Fact]
		public void SoundsPlayButForbiddenOnesAreDropped()
		{
			SoundManager.Instance.PlaySoundByName("window_close");
			// This sound is on the dropped list, so asking for it by name starts nothing.
			Assert.False(Plays("window_close.mp3"));
			SoundManager.Instance.PlaySoundByName("tap_knobe_a");
			Assert.True(Plays("tap_knobe_a.mp3"));
			// Clicking this building plays its own click sound.
			Player.Commands.Run("send Building_4 OnClick");
			Assert.True(Plays("harbor_click.mp3"));
		}
	}
}
