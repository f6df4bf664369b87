/*
 * Tests the main menu with false passed to the base, so each test boots the game itself, either
 * through `Start` or by calling `Boot` directly. This lets the maintenance and version tests
 * change `_server.State` before the client connects. The tests cover news, renaming, settings
 * switches, language choice, avatars, the account panel and the start-up answers.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	public class MenuTests : BootedGame
	{
		public MenuTests()
			: base(false)
		{
		}

		/// <summary>
		/// Every menu test must call this first, because nothing is booted until `Boot` runs.
		/// </summary>
		private void Start()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenMenu");
		}

		[Fact]
		public void TheMenuOpensItsPanelsAndRenamesThePlayer()
		{
			Start();
			Assert.Contains(Screen(), l => l.Contains("MainMenuBlock Caption=" + Language.Menu_Dialog.News));
			// Menu entry 2 opens the news, and the second item's details are read.
			Run("click MainMenuBlock Open 2", "click NewsItemBlock Read 2");
			Assert.Contains(Screen(), l => l.Contains("NewsDetailsBlock Title=New kingdom"));
			// `Back` returns true from the news details.
			Assert.True(PanelManager.Instance.GetPanel<NewsPanel>().Back());
			// Menu entry 6 renames the player, and the new name must reach both the client user
			// and the server.
			Run("click NewsPanel Back", "click MainMenuBlock Open 6", "set ChangePlayerNamePanel Name Astrid", "click ChangePlayerNamePanel Save");
			Assert.Equal("Astrid", CoreBase.Game.User.Name);
			Assert.Equal("Astrid", (string)_server.State["user"]["name"]);
			Assert.Contains(Screen(), l => l.Contains("ChangePlayerNamePanel CurrentName=Astrid"));
		}

		[Fact]
		public void AnEmptyOrUnchangedNameIsRefusedWithItsMessage()
		{
			Start();
			// Saving an empty town name is refused with its message.
			Run("click MainMenuBlock Open 7", "click ChangeTownNamePanel Save");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.Message.EnterNewNameOfCity));
			// "Ravenhold" is the current town name, so saving it again is refused as unchanged and
			// the server name stays as it was.
			Run("click AlertDialog Yes", "set ChangeTownNamePanel Name Ravenhold", "click ChangeTownNamePanel Save");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.Message.YouHaventMadeAnyChangesToNameOfCity));
			Assert.Equal("Ravenhold", (string)_server.State["cities"][0]["name"]);
		}

		[Fact]
		public void ChoosingALanguageReloadsTheShownCaptions()
		{
			Start();
			// The caption is overwritten so that only a reload of the shown captions can restore
			// it.
			Ngui.gui.BottomPanel.Menu = "stale";
			Run("click MainMenuBlock Open 1");
			Choose(Language.Settings_Dialog.LanguageChange);
			Run("click LanguageListItem Choose");
			Assert.Equal(Language.BottomPanel.Menu, Ngui.gui.BottomPanel.Menu);
		}

		[Fact]
		public void SwitchesActOnTheSoundAndAreSavedOnTheServer()
		{
			Start();
			// Switch 2 turns the music off, and the last "Sounds playing" line must no longer
			// include the city map music.
			Run("click MainMenuBlock Open 1", "click SwitchControl Switch 2");
			Assert.False(SoundManager.Instance.IsMusicOn);
			Assert.DoesNotContain("city_map", Screen().Last(l => l.StartsWith("Sounds playing")));
			Choose(Language.Settings_Dialog.PushNotifications);
			Run("click SwitchControl Switch 4");
			// Switch 4 is saved as entry 1 of the push notification flags, on the server and on
			// the client.
			Assert.False((bool)_server.State["user"]["pushNotifications"][1]);
			Assert.False(CoreBase.Game.User.PushNotifications[1]);
		}

		[Fact]
		public void AnAvatarCostsTheItemThenGoldAndIsRefusedWithoutEither()
		{
			Start();
			for (int i = 1; i <= 4; i++)
			{
				// Avatar 3 is the last one applied, so the fourth apply was refused with the gold
				// message, leaving 60 gold.
				Run("click MainMenuBlock Open 8", "click AvatarItem Choose " + i, "click ChangePlayerAvatarBlock Apply");
			}
			Assert.Equal("Avatars/3", CoreBase.Game.User.Avatar);
			Assert.Equal(60, Ngui.gui.UpPanel.Gold);
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.Message.ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold));
		}

		[Fact]
		public void TheAccountShowsNotLinkedAndALinkFails()
		{
			Start();
			Run("click MainMenuBlock Open 5");
			// A fresh account shows as not linked, and a failed sign-in shows both the failure
			// alert and a no-connection status.
			Assert.Contains(Screen(), l => l.Contains(Language.FB_Connect_Dialog.NotLinked));
			Run("click SocialPanel GooglePlay", "click GoogleSignInPanel Connect");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.GameAccountConnection_Dialog.AuthorizationFailed_Text));
			Assert.Contains(Screen(), l => l.Contains("GoogleSignInPanel Status=" + Language.GooglePlay_Dialog.NoConnectionStatus));
		}

		[Fact]
		public void AMaintenanceAnswerShowsItsContentInPlaceOfTheMainScreen()
		{
			// Maintenance is set before booting, so the load screen stays up with the maintenance
			// content and the bottom panel stays hidden.
			_server.State["server"]["maintenance"] = true;
			Boot(_server.Url);
			Assert.NotNull(PanelManager.Instance.GetPanel<MaintenanceContent>());
			Assert.True(Ngui.gui.LoadScreenPanel.Visible);
			Assert.False(Ngui.gui.BottomPanel.Visible);
		}

		[Fact]
		public void AnOldClientShowsTheUpdateContent()
		{
			// A minimum client version set before boot makes the client show the update content.
			_server.State["server"]["minClientVersion"] = "2.0";
			Boot(_server.Url);
			Assert.NotNull(PanelManager.Instance.GetPanel<UpdateContent>());
		}
	}
}
