/*
 * Trains, refuses and dismisses warriors in the barracks, checking food, the training queue and
 * unit counts on both the server and the client's city.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Xunit;

namespace Tests
{
	public class UnitTests : BootedGame
	{
		private long Owned(long unitId)
		{
			// Counts the first city's units of this id on the server; SingleOrDefault gives 0 when
			// the city has none and throws on two entries.
			return _server.State["cities"][0]["units"].Where(u => (long)u["unitId"] == unitId).Select(u => (long)u["count"]).SingleOrDefault();
		}

		[Fact]
		public void TrainingSpendsItsCostThenAddsTheWarriorsAfterItsTime()
		{
			Run("click BottomPanel OpenForcesTraining", "click BarrackUnitListItem Open 1", "set BarrackTrainBlock Count 10", "click BarrackTrainBlock Train");
			// Ten spearmen cost 200 food, which is taken as soon as training starts.
			Assert.Equal(8300 - 200, CoreBase.Game.User.CurrentCity.Resources["food"]);
			Assert.Contains(Screen(), l => l.Contains("UnitProgressBlock Title="));
			// The warriors arrive only when training ends, so the count stays 120 until the
			// 20-second wait.
			Assert.Equal(120, Owned(1));
			Run("wait 20");
			Assert.Equal(130, Owned(1));
			Assert.Equal(130, CoreBase.Game.User.CurrentCity.Units[(UnitId)1].Count);
			Assert.Contains(Screen(), l => l.Contains("ArmyUnit Texture=Spearman") && l.Contains("Count=130"));
		}

		[Fact]
		public void MoreThanTheBarracksHoldAndAMissingRequirementAreRefused()
		{
			Run("click BottomPanel OpenForcesTraining", "click BarrackUnitListItem Open 3");
			Assert.Contains(Screen(), l => l.Contains("RequirementItemContent") && l.Contains("Met=False"));
			Assert.DoesNotContain(Screen(), l => l.Contains("BarrackTrainBlock"));
			// 150 is more than the barracks hold, so the full dialog opens, no food is spent and
			// nothing is queued.
			Run("click CommonUnitContent Close", "click BarrackUnitListItem Open 1", "set BarrackTrainBlock Count 150", "click BarrackTrainBlock Train");
			Assert.NotNull(PanelManager.Instance.GetPanel<BarrackFullDialog>());
			Assert.Equal(8300, CoreBase.Game.User.CurrentCity.Resources["food"]);
			Assert.Empty(CoreBase.Game.User.CurrentCity.UnitsQueue);
		}

		[Fact]
		public void DismissingTakesTheChosenWarriorsOff()
		{
			Run("click BottomPanel OpenForcesTraining", "click BarrackUnitListItem Open 2", "set CommonUnitContent DismissCount 15", "click CommonUnitContent Dismiss", "click BarrackRemoveControl Dismiss");
			// Dismissing 15 of unit 2 leaves 25, from 40.
			Assert.Equal(25, Owned(2));
			Assert.Equal(25, CoreBase.Game.User.CurrentCity.Units[(UnitId)2].Count);
		}
	}
}
