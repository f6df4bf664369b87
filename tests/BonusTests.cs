/*
 * Checks daily login, quest and chest bonuses against the server's JSON state, the client's
 * resources, and the GUIObjectType that GUIObjectRenderer reports as shown. Each test boots the
 * game itself. The constructor swaps Console.Error for a StringWriter and Dispose puts the old one
 * back, so error output during a test lands in _log. The Owned and Resource helpers read the
 * server's record after each step, which shows whether a refused action left it untouched.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
	public class BonusTests : BootedGame
	{
		/// <summary>
		/// Collects whatever is written to Console.Error during the test.
		/// </summary>
		private readonly StringWriter _log = new StringWriter();

		/// <summary>
		/// Field initializers run before the constructor body, so this captures the original stream
		/// before SetError replaces it.
		/// </summary>
		private readonly TextWriter _error = Console.Error;

		public BonusTests()
			: base(false)
		{
			Console.SetError(_log);
		}

		public override void Dispose()
		{
			Console.SetError(_error);
			base.Dispose();
		}

		private long Owned(long itemId)
		{
			// SingleOrDefault on a sequence of longs gives 0 when the user holds none of the item,
			// so a used-up item reads as 0 rather than failing.
			return _server.State["user"]["items"].Where(i => (long)i["itemId"] == itemId).Select(i => (long)i["count"]).SingleOrDefault();
		}

		private long Resource(string name)
		{
			return (long)_server.State["cities"][0]["resources"][name];
		}

		[Fact]
		public void TheDueDailyBonusIsTakenOnceAndDoesNotOpenAgainThatDay()
		{
			Boot(_server.Url);
			// At boot, day 2 is due and untaken, and the daily panel's background object is shown.
			Assert.Contains(Screen(), l => l.Contains("DailyLoginBonusDay Day=2") && l.Contains("Today=True") && l.Contains("Taken=False"));
			Assert.Equal(GUIObjectType.BackgroundPanel, GUIObjectRenderer.Shown);
			Run("click DailyLoginBonusPanel Take");
			Assert.Equal(5200 + 1000, Ngui.gui.UpPanel.Wood);
			Assert.Equal(2, Owned(41));
			Assert.True((bool)_server.State["user"]["dailyBonus"]["taken"]);
			Assert.Contains(Screen(), l => l.Contains("DailyLoginBonusDay Day=2") && l.Contains("Taken=True"));

			// A second Take only shows the tomorrow hint: wood stays at 6200, which is the 5200
			// start plus the 1000 reward.
			Run("click DailyLoginBonusPanel Take");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog") && l.Contains(Language.RewardForDailyEntranceToGame_Dialog.EnterGameTomorrowAndGet + " gold x100"));
			Assert.Equal(6200, Resource("wood"));
			Run("click DailyLoginBonusPanel Close");
			Assert.Equal(GUIObjectType.None, GUIObjectRenderer.Shown);

			// Booting again on the same day skips the daily panel and opens the quest bonus dialog
			// instead.
			Boot(_server.Url);
			Assert.Null(PanelManager.Instance.GetPanel<DailyLoginBonusPanel>());
			Assert.NotNull(PanelManager.Instance.GetPanel<DailyQuestBonusDialog>());
		}

		[Fact]
		public void AChestOfTheInventoryGivesThePresentsDrawnFromItsList()
		{
			Boot(_server.Url);
			// The eighth shown inventory item is a chest; using it opens the chest panel with its
			// model shown.
			Run("click BottomPanel OpenItems", "click InventoryItem Use 8");
			Assert.Contains(Screen(), l => l.Contains("ChestBlock Name=Wooden chest"));
			Assert.Equal(GUIObjectType.Chest1, GUIObjectRenderer.Shown);
			Run("click ChestBlock GetPrizeClick");
			Assert.Equal(1, Owned(202));
			Assert.Equal(5200 + 500, Ngui.gui.UpPanel.Wood);
			Assert.Equal(3 + 1, CoreBase.Game.User.Items[101]);
			string[] screen = Screen();
			int block = Array.FindIndex(screen, l => l.Contains("ChestBlock "));
			// Presents are read only between the chest block and the next chest-panel or
			// achievement line, so items listed elsewhere on screen are not counted.
			string[] presents = screen.Skip(block + 1).TakeWhile(l => !l.Contains("ChestPanel") && !l.Contains("AchievementUnlockedContent")).Where(l => l.Contains("ChestPresentItem ")).ToArray();
			Assert.Equal(2, presents.Length);
			Assert.Contains(presents, l => l.Contains("Name=wood") && l.Contains("Count=x500"));
			Assert.Contains(presents, l => l.Contains("Speed-up 5 min") && l.Contains("Count=x1"));

			// A second GetPrizeClick on the same opened chest gives nothing more: item 202 stays
			// at 1.
			Run("click ChestBlock GetPrizeClick");
			Assert.Equal(1, Owned(202));
			Run("click ChestPanel Close");
			Assert.Equal(GUIObjectType.None, GUIObjectRenderer.Shown);
		}

		[Fact]
		public void AnAchievementTheServerReportsIsShownOnce()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenItems", "click InventoryItem Use 8", "click ChestBlock GetPrizeClick");
			Assert.Contains(Screen(), l => l.Contains("AchievementUnlockedContent") && l.Contains(Language.GooglePlay_Dialog.Achievements_Name[0]));
			// Repeating the chest leaves item 202 at 0 and gold at 310, and no achievement panel
			// opens, so the same achievement is not shown twice.
			Run("click AchievementUnlockedContent Close", "click ChestPanel Close", "click InventoryItem Use 8", "click ChestBlock GetPrizeClick");
			Assert.Equal(0, Owned(202));
			Assert.Equal(260 + 50, Resource("gold"));
			Assert.Null(PanelManager.Instance.GetPanel<AchievementUnlockedContent>());
		}

		[Fact]
		public void AChestAboveThePowerOrNotOwnedIsRefusedAndKept()
		{
			Boot(_server.Url);
			// The ninth item needs more power than the user has, so the power panel opens instead
			// of the chest panel.
			Run("click BottomPanel OpenItems", "click InventoryItem Use 9");
			Assert.NotNull(PanelManager.Instance.GetPanel<NotEnoughPowerPanel>());
			Assert.Null(PanelManager.Instance.GetPanel<ChestPanel>());
			// Direct opens of items 203 and 37 both return null and leave their counts at 1 and 2.
			Assert.Null(CoreBase.Server.Bonus.OpenChest(203));
			Assert.Equal(1, Owned(203));
			Assert.Null(CoreBase.Server.Bonus.OpenChest(37));
			Assert.Equal(2, Owned(37));
		}

		[Fact]
		public void ReadyQuestBonusesOpenAtTheStartAndAreTakenOnce()
		{
			Boot(_server.Url);
			Assert.NotNull(PanelManager.Instance.GetPanel<MonsterDailyQuestBonusDialog>());
			// Both ready quest bonuses open on boot; taking them adds 800 iron and 2000 food.
			Run("click MonsterDailyQuestBonusDialog Take", "click DailyQuestBonusDialog Take");
			Assert.Equal(1450 + 800, Ngui.gui.UpPanel.Iron);
			Assert.Equal(8300 + 2000, Resource("food"));
			Assert.Null(PanelManager.Instance.GetPanel<DailyQuestBonusDialog>());
			// Taking them again directly returns false and changes neither gold nor food.
			Assert.False(CoreBase.Server.Bonus.TakeQuestBonus(1));
			Assert.False(CoreBase.Server.Bonus.TakeQuestBonus(3));
			Assert.Equal(260, Resource("gold"));
			Assert.Equal(8300 + 2000, Resource("food"));
		}
	}
}
