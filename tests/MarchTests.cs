/*
 * Checks marches and assaults started from the embassy and the march list. It compares the shown
 * panels, the client's city data and the test server state, and moves time forward with the "wait"
 * command so that returning warriors arrive. `Spearmen` reads the count of unit 1 in the current
 * city, and each test uses it to see warriors leave and come back.
 */
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class MarchTests : BootedGame
	{
		private static int Spearmen
		{
			// This is read fresh on every use, so it reflects the client state after the last
			// command.
			get { return CoreBase.Game.User.CurrentCity.Units[(UnitId)1].Count; }
		}

		[Fact]
		public void TheEmbassySendsAReinforcementBackAndAnAssaultIsJoinedWithTheCitysWarriorsAndLeft()
		{
			// Building_9 opens the embassy, which holds 80 of a possible 500 reinforcement
			// warriors before one group is sent back.
			Run("send Building_9 OnClick");
			Assert.Contains(Screen(), l => l.Contains("EmbassyClassListContent Capacity=" + Language.Embassy_Dialog.TotalNumberOfForcesInReinforcements + " 80/500"));
			Run("click ReinforceListItem Details 1");
			Assert.Contains(Screen(), l => l.Contains("ReinforceInfoBlock ") && l.Contains("Bjorn"));
			Assert.Contains(Screen(), l => l.Contains("UserReinforceDetails ") && l.Contains(Language.ReportsMoreDetailed_Dialogs.Victory));
			// Sending back removes that reinforcement from the server, leaving one, and the total
			// drops from 80 to 50, so the group held 30.
			Run("click EmbassySendBackButton SendBack", "click AlertDialog Yes");
			Assert.Null(PanelManager.Instance.GetPanel<EmbassyReinforceDetailPanel>());
			Assert.Single(_server.State["cities"][0]["reinforcements"]);
			Assert.Contains(Screen(), l => l.Contains("Capacity=" + Language.Embassy_Dialog.TotalNumberOfForcesInReinforcements + " 50/500"));

			// Joining party 3 of the second assault sends the city's spearmen, and 120 − 70 leaves
			// 50 at home. The server party records the 70 that went.
			Run("click TabButton Click 2", "click AssaultListItem Open 2", "click AssaultPartyListItem Join 3");
			Assert.Equal(50, Spearmen);
			Assert.Equal(70, (int)_server.State["assaults"][1]["parties"][2]["units"][0]["count"]);
			Assert.Contains(Screen(), l => l.Contains("AssaultPartyListItem ") && l.Contains("PlayerName=Sigrun") && l.Contains("CanLeave=True"));

			// Leaving removes the party, but the warriors stay away as a returning assault march
			// until it arrives.
			Run("click AssaultPartyListItem Leave 3", "click AlertDialog Yes");
			Assert.Equal(2, CoreBase.Game.AssaultManager.Assaults[1].Parties.Count);
			MarchData home = CoreBase.Game.User.CurrentCity.Marches.Single(m => m.IsAssault);
			Assert.False(home.IsOut);
			Assert.Equal(50, Spearmen);
			// After the wait the 70 are back, 50 + 70 = 120, and the assault march is gone.
			Run("wait 121");
			Assert.Equal(120, Spearmen);
			Assert.DoesNotContain(CoreBase.Game.User.CurrentCity.Marches, m => m.IsAssault);
		}

		[Fact]
		public void RecallingAMarchTurnsItHomeForItsItemAndItsWarriorsWalkBackIn()
		{
			Run("click UserMarchButton Open", "click CommandCenterMarchItem Details 1", "click MarchDetailsInfo Cancel");
			Assert.Contains(Screen(), l => l.Contains("MarchCancelCancelBlock ") && l.Contains("Count=" + Language.Items_Store_Dialog.PlayerHas + " 1"));
			// Recall spends the single item 45 the player holds, so the item disappears. The march
			// turns into a `Return` taking 60, which the server stores as type "in".
			Run("click MarchCancelCancelBlock Recall");
			MarchData march = CoreBase.Game.User.CurrentCity.Marches.Single(m => m.Id == 1);
			Assert.False(march.IsOut);
			Assert.Equal(MarchType.Return, march.Type);
			Assert.Equal(60, march.Time);
			Assert.Equal("in", (string)_server.State["cities"][0]["marches"][0]["type"]);
			Assert.False(CoreBase.Game.User.Items.ContainsKey(45));
			Assert.Contains(Screen(), l => l.Contains("MarchDetailsInfo ") && l.Contains("CancelVisible=False"));
			CityMarchController.WalkerConfig walker = GameObject.Find("March_1").GetComponent<CityMarchController>().Walkers[0];
			// The walkers take the road, then the gate pass, then the yard, which is the path back
			// into the city.
			Assert.Equal(new[] { "Road", "GatePass", "Yard" }, new[] { walker.IdleToMarchState }.Concat(walker.MarchStates).Select(s => s.name));

			// Once the 60 has passed, the march's 20 spearmen rejoin the 120 to make 140. The
			// march, its scene object and its detail panel are all removed.
			Run("wait 61");
			Assert.Equal(140, Spearmen);
			Assert.DoesNotContain(CoreBase.Game.User.CurrentCity.Marches, m => m.Id == 1);
			Assert.Null(GameObject.Find("March_1"));
			Assert.Null(PanelManager.Instance.GetPanel<CommandCenterMarchDetailPanel>());
		}

		[Fact]
		public void AnAssaultWhoseRequirementsAreNotMetShowsThemAndTakesNoWarriors()
		{
			Run("send Building_9 OnClick", "click TabButton Click 2", "click AssaultListItem Open 3", "click AssaultPartyListItem Join 2");
			// The unmet requirement is shown, and no warriors leave and no party is added.
			Assert.Contains(Screen(), l => l.Contains("RequirementItemContent ") && l.Contains("Met=False"));
			Assert.Equal(120, Spearmen);
			Assert.Single(_server.State["assaults"][2]["parties"]);
			// The server call refuses both the existing assault 3 and a missing assault 4 without
			// touching warriors or the assault list.
			Assert.False(CoreBase.Server.March.JoinAssault(10, 3));
			Assert.False(CoreBase.Server.March.JoinAssault(10, 4));
			Assert.Equal(120, Spearmen);
			Assert.Equal(3, CoreBase.Game.AssaultManager.Assaults.Count);
		}
	}
}
