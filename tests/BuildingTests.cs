/*
 * Drives building actions through scene objects and panels, checking the city both in the client
 * model and in the server state. Buildings and empty plots are reached as the Building_ and
 * Placement_ game objects followed by their key or id. The "wait" command advances game time so
 * that build and research works finish. Each test starts from the same booted city, with 5200
 * wood, 3100 stone and 260 gold.
 */
using System.Linq;
using Data;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class BuildingTests : BootedGame
	{
		private JObject Building(long key)
		{
			// Returns null when the city has no building with the key, which is how the deletion
			// tests check removal.
			return (JObject)_server.State["cities"][0]["buildings"].FirstOrDefault(b => (long)b["key"] == key);
		}

		private static long Resource(string name)
		{
			return CoreBase.Game.User.CurrentCity.Resources[name];
		}

		[Fact]
		public void ATapOpensTheBuildingPanelAndImprovingSpendsThenRaisesTheLevel()
		{
			BuildingData changed = null;
			// Keeps the last building the manager reports as changed, so the test can check that
			// the finished upgrade is announced.
			CoreBase.Game.BuildingManager.Changed += b => changed = b;
			Run("send Building_2 OnClick");
			Assert.Contains(Screen(), l => l.Contains("BuildingPanel Caption=Storage"));
			// Improving building 2 takes 800 wood and 600 stone at once. Its level becomes 5 only
			// after the 90-second wait.
			Run("click BuildingImproveBlock Improve");
			Assert.Equal(5200 - 800, Resource("wood"));
			Assert.Equal(3100 - 600, (long)_server.State["cities"][0]["resources"]["stone"]);
			Assert.Contains(Screen(), l => l.Contains("BuildingIsInProcessContainer"));
			Run("wait 90");
			Assert.Equal(5, CoreBase.Game.User.CurrentCity.Buildings[2].Level);
			Assert.Equal(5, (int)Building(2)["level"]);
			Assert.Equal(2, changed.Key);
			Assert.DoesNotContain(Screen(), l => l.Contains("BuildingIsInProcessContainer"));
		}

		[Fact]
		public void AWorksTimeLeftCountsDownAndAReopenedPanelShowsWhatRemains()
		{
			// The time left keeps counting down while the panel is closed, so the reopened panel
			// shows less than before.
			Run("send Building_2 OnClick", "click BuildingImproveBlock Improve", "wait 20");
			Assert.Contains(Screen(), l => l.Contains("BuildingIsInProcessContainer") && l.Contains("TimeLeft=1m 8s"));
			Run("click BuildingPanel Close", "wait 10", "send Building_2 OnClick");
			Assert.Contains(Screen(), l => l.Contains("BuildingIsInProcessContainer") && l.Contains("TimeLeft=54s"));
		}

		[Fact]
		public void AnUnmetRequirementOrAShortResourceIsRefusedAndSpendsNothing()
		{
			// Building 3 lacks a required building, which the error text names, so Improve is
			// refused with an alert.
			Run("send Building_3 OnClick");
			Assert.Contains(Screen(), l => l.Contains("LevelErrorBlock Text=") && l.Contains("Manor"));
			Run("click BuildingImproveBlock Improve");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.Message.TownNotHaveRequiredBuilding));
			// Building 4 is short of wood, so Improve opens the resource shop with a wood pack but
			// no stone pack. Nothing is spent or queued.
			Run("click AlertDialog Yes", "click BuildingPanel Close", "send Building_4 OnClick", "click BuildingImproveBlock Improve");
			Assert.Contains(Screen(), l => l.StartsWith("  SimpleResourcesShopPanel "));
			Assert.Contains(Screen(), l => l.Contains("ShopItem ") && l.Contains("Name=Wood pack"));
			Assert.DoesNotContain(Screen(), l => l.Contains("ShopItem ") && l.Contains("Name=Stone pack"));
			Assert.Equal(5200, Resource("wood"));
			Assert.Empty(CoreBase.Game.User.CurrentCity.BuildQueue);
			Assert.Equal(3, (int)Building(3)["level"]);
		}

		[Fact]
		public void ABusyBuilderOffersASecondOneForGoldThenTwoWorksRun()
		{
			// While building 5's work holds the only builder, a second Improve offers another
			// builder. Hiring one costs 200 gold and lets two works run at once.
			Run("send Building_5 OnClick", "click BuildingImproveBlock Improve", "click BuildingPanel Close", "send Building_6 OnClick", "click BuildingImproveBlock Improve");
			Assert.NotNull(PanelManager.Instance.GetPanel<HireSecondBuilderPanel>());
			Run("click BuildingIsInProgressWithSecondBuilderContent Hire");
			Assert.Equal(2, CoreBase.Game.User.Builders);
			Assert.Equal(260 - 200, Resource("gold"));
			Run("click BuildingImproveBlock Improve");
			Assert.Equal(2, CoreBase.Game.User.CurrentCity.BuildQueue.Count);
			Assert.Contains(Screen(), l => l.Contains("BuildingIsInProgressWithSecondBuilder "));
		}

		[Fact]
		public void AnEmptyPlacementOpensTheStoreAndBuildingPlacesABuilding()
		{
			// Picks the fourth store entry for empty placement 7. After 31 seconds, the placement
			// object gives way to a level-1 building of id 6.
			Run("send Placement_7 OnClick", "click BuildingsStoreItem Select 4", "click SelectBuildingTypeBlock Build", "wait 31");
			BuildingData built = CoreBase.Game.User.CurrentCity.Buildings.Values.Single(b => b.PlacementId == 7);
			Assert.Equal(6, built.Id);
			Assert.Equal(1, built.Level);
			Assert.True(GameObject.Find("Building_" + built.Key));
			Assert.False(GameObject.Find("Placement_7"));
		}

		[Fact]
		public void DeletingWithATorchRemovesTheBuildingAfterItsConfirm()
		{
			Run("send Building_4 OnClick", "click BuildingPanel Delete");
			Assert.Contains(Screen(), l => l.Contains("DescriptionDestroy=Use Torch to destroy building immediately"));
			// Until the alert is confirmed, the building stays in the server state. After Yes it
			// is gone on both sides, item 36 is no longer held, and placement 4 is shown again.
			Run("click DeleteBuildingDestroyBlock ApplyDestroyItemClick");
			Assert.NotNull(Building(4));
			Run("click AlertDialog Yes");
			Assert.Null(Building(4));
			Assert.False(CoreBase.Game.User.CurrentCity.Buildings.ContainsKey(4));
			Assert.False(CoreBase.Game.User.Items.ContainsKey(36));
			Assert.True(GameObject.Find("Placement_4"));
			Assert.Null(PanelManager.Instance.GetPanel<BuildingPanel>());
		}

		[Fact]
		public void DeletingABuildingInItsWorkTakesTheWorkWithIt()
		{
			// Deleting building 2 mid-upgrade clears the build queue on both sides, so the
			// 90-second wait completes no work and shows no alert.
			Run("send Building_2 OnClick", "click BuildingImproveBlock Improve", "click BuildingPanel Delete", "click DeleteBuildingDestroyBlock ApplyDestroyItemClick", "click AlertDialog Yes", "wait 90");
			Assert.Null(Building(2));
			Assert.Empty(CoreBase.Game.User.CurrentCity.BuildQueue);
			Assert.Empty(_server.State["cities"][0]["buildQueue"]);
			Assert.DoesNotContain(Screen(), l => l.Contains("AlertDialog"));
		}

		[Fact]
		public void AResearchStartsFromTheMenuAndEndsAtItsLevel()
		{
			// With the menu open, tapping building 5 offers a choice, from which the research
			// window is picked by its caption.
			Run("click BottomPanel OpenMenu", "send Building_5 OnClick");
			Choose(Language.Researches_Dialog.Window_Name);
			Run("click ResearchItem Start 1");
			Assert.Contains(Screen(), l => l.Contains("ProgressTabButton Progress=" + Language.Researches_Dialog.ResearchInProgress));
			Run("wait 61");
			// After 61 seconds, research 1 reads level 3 in both the client and the server state.
			Assert.Equal(3, CoreBase.Game.User.Researches[1]);
			Assert.Equal(3, (int)_server.State["user"]["researches"][0]["level"]);
		}

		[Fact]
		public void TheWatchtowerShowsTheWarriorsOfAMarchFromItsFourthLevel()
		{
			Run("send Building_6 OnClick");
			// Before the upgrade, the marching units are shown as unknown; after the upgrade,
			// their count, x50, is shown.
			Assert.Contains(Screen(), l => l.Contains("SentinelItemContent Player=Harald") && l.Contains("Units=" + Language.Message.Unknown));
			Run("click BuildingImproveBlock Improve", "wait 61");
			Assert.Contains(Screen(), l => l.Contains("SentinelItemContent Player=Harald") && l.Contains("x50"));
		}
	}
}
