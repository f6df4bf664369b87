/*
 * UI tests of the hospital building: healing wounded warriors over time, cancelling a recovery,
 * refusal when resources run short, resurrecting, and dismissing. A recovery is already running at
 * boot, so the tests cancel it first to get a known count of wounded. Counts are read from the
 * client model's current city.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Xunit;

namespace Tests
{
	public class HospitalTests : BootedGame
	{
		private static int Wounded(int unitId)
		{
			// Returns 0 when the unit type has no wounded entry.
			return CoreBase.Game.User.CurrentCity.Wounded.TryGetValue((UnitId)unitId, out Data.UnitData unit) ? unit.Count : 0;
		}

		[Fact]
		public void HealingSpendsItsCostAndTheWarriorsAreBackAfterItsTime()
		{
			// Cancelling the running recovery returns its warriors, so 42 are wounded.
			Run("send Building_8 OnClick", "click HospitalUnderProgressBlock CancelClick", "click AlertDialog Yes");
			Assert.Equal(42, Wounded(1));
			Run("set HospitalUnitItem Selected 10", "click HospitalContent Heal");
			// Healing 10 costs 50 wood and leaves 32 wounded, and a progress block shows "x10".
			Assert.Equal(5200 - 50, CoreBase.Game.User.CurrentCity.Resources["wood"]);
			Assert.Equal(32, Wounded(1));
			Assert.Contains(Screen(), l => l.Contains("HospitalUnderProgressBlock") && l.Contains("x10"));
			Run("wait 12");
			// After the 12 seconds of healing the ten warriors are back among the units (130) and
			// the queue is empty.
			Assert.Equal(130, CoreBase.Game.User.CurrentCity.Units[(UnitId)1].Count);
			Assert.Empty(CoreBase.Game.User.CurrentCity.RecoveryQueue);
		}

		[Fact]
		public void CancellingPutsTheWarriorsBackAmongTheWoundedWithoutARefund()
		{
			Run("send Building_8 OnClick", "click HospitalUnderProgressBlock CancelClick");
			// Until the confirm is clicked, the count stays at 30.
			Assert.Equal(30, Wounded(1));
			Run("click AlertDialog Yes");
			Assert.Equal(42, Wounded(1));
			Assert.Empty(_server.State["cities"][0]["recoveryQueue"]);
			// Wood stays at 5200, because the cancelled recovery gives nothing back, and the
			// building panel stays open.
			Assert.Equal(5200, CoreBase.Game.User.CurrentCity.Resources["wood"]);
			Assert.NotNull(PanelManager.Instance.GetPanel<BuildingPanel>());
		}

		[Fact]
		public void HealingBeyondTheResourcesIsRefusedAndResurrectingAndDismissingTakeTheChosen()
		{
			_server.State["cities"][0]["resources"]["food"] = 100;
			// The recovery is cancelled through the server API, without the UI, and the short wait
			// lets the change arrive before the building is opened.
			CoreBase.Server.Recovery.CancelRecover(10, 1);
			Run("wait 0.1", "send Building_8 OnClick", "set HospitalUnitItem Selected 40", "click HospitalContent Heal");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.Message.NotEnoughResourcesForHealingChosenWarriorsGoToItemStoreToBuyResources));
			// With only 100 food, healing 40 is refused and the 42 wounded stay.
			Assert.Equal(42, Wounded(1));
			Run("click AlertDialog Yes", "set HospitalUnitResurrectionItem Selected 4", "click HospitalResurrectBlock Resurrect");
			// Resurrecting four warriors costs 20 gold and raises the units from 120 to 124.
			Assert.Equal(260 - 20, CoreBase.Game.User.CurrentCity.Resources["gold"]);
			Assert.Equal(124, CoreBase.Game.User.CurrentCity.Units[(UnitId)1].Count);
			Run("set HospitalUnitItem Selected 2 2", "click HospitalUnitItem Dismiss 2", "click HospitalKillControl Dismiss");
			// Two wounded of unit 2 are dismissed, which leaves 10.
			Assert.Equal(10, Wounded(2));
		}
	}
}
