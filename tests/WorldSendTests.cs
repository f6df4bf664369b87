/*
 * Sends marches, reinforcements and resources from the world map and grants a wonder's dignity,
 * checking the client's city model against the server's state at each step. Each test opens the
 * map, waits a second, taps a location by name and picks a button in its dialog. Spearmen reads
 * unit 1 from the client, and Shows matches any screen line that holds all the parts. The waits
 * are sized so a march reaches its target during the first wait and comes home during the second.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;
using Xunit;
using Zigfrid.EasyDynamicPanels;

namespace Tests
{
	public class WorldSendTests : BootedGame
	{
		private static int Spearmen
		{
			get { return CoreBase.Game.User.CurrentCity.Units[(UnitId)1].Count; }
		}

		private static bool Shows(params string[] parts)
		{
			// There is no type filter, so a part such as "AlertDialog Text=..." matches only
			// because a shown line starts with its type followed by its fields.
			return Screen().Any(l => parts.All(l.Contains));
		}

		[Fact]
		public void AMonsterAttackedWithWarriorsAndTheHeroIsFoughtAndTheyComeHomeWithTheReport()
		{
			Run("click MapButton Click", "wait 1", "send Location_119_339 OnClick", "click WorldEnemyUserButtonBlock LeftClick");
			Assert.True(Shows("WorldSendUnitsPanel", "Caption=" + Language.Common.Attack, "Time=" + Language.Market_Dialog.MarchTime + ": "));
			// The trailing 1 picks the first slider, the spearmen's.
			Run("set CountSlider Count 100 1", "click WorldSendHeroBlock Toggle");
			Assert.True(Shows("WorldSendAssaultBlock", "100 / [6B3005]300"));
			Run("click WorldSendUnitsPanel Send");
			Assert.Null(PanelManager.Instance.GetPanel<WorldSendUnitsPanel>());
			// 100 of the 120 spearmen leave, so 20 stay home.
			Assert.Equal(20, Spearmen);
			MarchData march = CoreBase.Game.User.CurrentCity.Marches.Single(m => m.Target == "Monster");
			Assert.True(march.IsOut);
			// With a march time of 29, the 30-second wait that follows is long enough for the
			// march to arrive.
			Assert.Equal(29, march.Time);
			Assert.Equal(HeroStateType.March, CoreBase.Game.User.CurrentCity.Hero.State);

			Run("wait 30");
			JToken report = _server.State["mails"].Last["report"];
			Assert.Equal("Monster_attack", (string)report["type"]);
			Assert.True((bool)report["victory"]);
			// 78 of the 100 survive and the hero gets 100 xp; the defeated monster's location then
			// leaves the world.
			Assert.Equal(78, (int)report["attackerParty"]["units"][0]["survived"]);
			Assert.Equal(100, (int)report["attackerParty"]["hero"]["receiveXp"]);
			Assert.Contains(CoreBase.Game.MailManager.Mails, m => m.Id == (long)_server.State["mails"].Last["id"]);
			Assert.DoesNotContain(_server.State["world"]["locations"], l => (string)l["type"] == "Monster" && (int)l["x"] == 119);

			Run("wait 30");
			// On return the 78 survivors join the 20 at home, making 98; the hero's xp reaches 450
			// and the march is gone.
			Assert.Equal(98, Spearmen);
			Assert.Equal(HeroStateType.Idle, CoreBase.Game.User.CurrentCity.Hero.State);
			Assert.Equal(450, CoreBase.Game.User.CurrentCity.Hero.Xp);
			Assert.DoesNotContain(CoreBase.Game.User.CurrentCity.Marches, m => m.Target == "Monster");
		}

		[Fact]
		public void MoreWarriorsThanTheCityHoldsOrTheAllysRoomTakesAreRefusedAndAReinforcementStays()
		{
			Run("click MapButton Click", "wait 1", "send Location_119_339 OnClick", "click WorldEnemyUserButtonBlock LeftClick");
			Run("set CountSlider Count 500 1", "click WorldSendUnitsPanel Send");
			// 500 is more than the 120 spearmen, so the send is refused and no march joins the 2
			// already out.
			Assert.True(Shows("AlertDialog Text=" + Language.Message.NoAvailableForces));
			Assert.Equal(120, Spearmen);
			Assert.Equal(2, CoreBase.Game.User.CurrentCity.Marches.Count);

			Run("click AlertDialog Yes", "click WorldSendUnitsPanel Close", "click WorldLocationDialog Close");
			Run("send Location_121_339 OnClick", "click WorldEnemyUserButtonBlock LeftClick", "set CountSlider Count 110 1", "click WorldSendUnitsPanel Send");
			// The ally's room takes no more than 100, so 110 is stopped with a warning and nothing
			// leaves.
			Assert.True(Shows("WorldMaxReinforcementWarningControl", "Text=" + Language.Message.YouCanSendNoMoreThanWarriors + " 100"));
			Assert.Equal(120, Spearmen);

			Run("click WorldMaxReinforcementWarningControl Ok", "set CountSlider Count 100 1", "click WorldSendUnitsPanel Send", "wait 30");
			Assert.Equal(20, Spearmen);
			Assert.Equal(100, (int)_server.State["cities"][0]["sentReinforcements"].Last["units"][0]["count"]);
			// The 100 fill the room, leaving 0.
			Assert.Equal(0, (int)_server.State["world"]["locations"][0]["room"]);
			Assert.Equal(3, CoreBase.Game.User.CurrentCity.SentReinforcements.Count);

			Dictionary<UnitId, int> units = new Dictionary<UnitId, int> { { (UnitId)1, 50 } };
			// The server refuses an attack of 50 spearmen when only 20 remain, and the count is
			// unchanged.
			Assert.False(CoreBase.Server.WorldSend.Send(10, new Point(119, 339, 1), MarchType.Attack, units, false));
			Assert.Equal(20, Spearmen);
		}

		[Fact]
		public void ResourcesAreSentToAnAllyWithinWhatTheMarketCarries()
		{
			Run("click MapButton Click", "wait 1", "send Location_121_339 OnClick", "click WorldEnemyUserButtonBlock SendResources");
			Assert.True(Shows("SendResourceBlock", "Player=" + Language.Market_Dialog.Player + ": Bjorn", "MaximumTitle=" + Language.Common.Max + " 2000"));
			// The second item is wood; 3000 is over the market's maximum of 2000, so nothing is
			// sent and wood stays at 5200.
			Run("set SendResourceItem Count 3000 2", "click SendResourceBlock Send");
			Assert.True(Shows("SendResourceBlock", "Message=" + Language.Market_Dialog.ImproveMarketToSendMoreResources));
			Assert.Equal(5200, CoreBase.Game.User.CurrentCity.Resources["wood"]);

			// 1500 wood plus 400 food makes 1900, within 2000: wood drops to 3700 and the server's
			// food to 7900.
			Run("set SendResourceItem Count 1500 2", "set SendResourceItem Count 400 1", "click SendResourceBlock Send");
			Assert.Null(PanelManager.Instance.GetPanel<SendResourcesPanel>());
			Assert.Equal(3700, CoreBase.Game.User.CurrentCity.Resources["wood"]);
			Assert.Equal(7900, (long)_server.State["cities"][0]["resources"]["food"]);
		}

		[Fact]
		public void TheWondersKingGivesADignityToAPlayerWhoHoldsOneAtATime()
		{
			Run("click MapButton Click", "wait 1", "send Location_119_341 OnClick");
			Assert.True(Shows("WonderStatusControl", Language.Locations_Dialog.Open));
			Assert.True(Shows("WonderInfoPanelControl", "King=" + Language.PlaceOfPower_Title_Dialog.PlaceOfPowerKonung + ": Sigrun", "Iron Oath"));
			Assert.True(Shows("WonderInfoControl", "CanSendReinforce=True"));
			Run("click TabButton Click 2");
			// On the wonder's second tab only one dignity shows a holder.
			Assert.Equal(1, Screen().Count(l => l.Contains("DignityListItem") && l.Contains("UserVisible=True")));

			Run("click WorldWonderLocationDialog Close", "send Location_121_339 OnClick", "click WorldEnemyUserButtonBlock Dignity");
			Run("click DignityListItem Assign 2", "click AlertDialog Yes");
			JToken given = _server.State["kingdoms"][0]["dignities"].Single();
			// Dignity 2 now belongs to user 5, Bjorn; afterwards the first item shows no holder
			// and the second shows one.
			Assert.Equal(2, (int)given["dignityId"]);
			Assert.Equal(5, (int)given["userId"]);
			string[] items = Screen().Where(l => l.Contains("DignityListItem")).ToArray();
			Assert.Contains("UserVisible=False", items[0]);
			Assert.Contains("UserVisible=True", items[1]);

			// Assigning again is refused, and the server still holds a single dignity.
			Run("click DignityListItem Assign 2");
			Assert.True(Shows("AlertDialog Text=" + Language.Message.ImpossibleAction));
			Assert.Single(_server.State["kingdoms"][0]["dignities"]);
		}
	}
}
