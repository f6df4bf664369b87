/*
 * Tests the profile screens with a self-booting game. The player's profile is opened from the menu
 * by `OpenProfile`, and another player's profile is opened from its member list. The tests check
 * the numbers that the statistics screens compute from the server state. They also cover writing
 * to, blocking and unblocking another player, refusing an unknown player, and the one-time
 * acquaintance dialog of a new account. `Shows` and `Tile` match shown control lines by type and
 * field text.
 */
using System.Linq;
using DictionaryInfo;
using Xunit;

namespace Tests
{
	public class ProfileTests : BootedGame
	{
		public ProfileTests()
			: base(false)
		{
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		/// <summary>Whether a shown statistics tile has the caption and holds the value.</summary>
		private static bool Tile(string caption, string value)
		{
			// The trailing spaces end each field, so "Value=700" does not also match a value such
			// as "Value=7000".
			return Shows("DetailStatisticsTile", "Caption=" + caption + " ", "Value=" + value + " ");
		}

		private void OpenProfile()
		{
			// The game must be booted here because the base constructor is given false.
			Boot(_server.Url);
			Run("click BottomPanel OpenMenu");
			Choose(Language.Menu_Dialog.PlayerProfile);
		}

		[Fact]
		public void TheProfileShowsThePlayerAndTheTownStatisticsComputedFromTheState()
		{
			OpenProfile();
			// The player's own profile shows no contact block, which appears only on other
			// players' profiles.
			Assert.True(Shows("StatsMainBlock", "Name=Sigrun", "Power=15,400", "Alliance=[IRN] Iron Oath", "Kingdom=North"));
			Assert.True(Shows("ProfileBlock", "Text=Ravenhold (120:340)"));
			Assert.True(Shows("ProfileMemberItem", "Name=Bjorn", "Power=9,100"));
			Assert.False(Shows("StatsContactBlock"));

			Run("click UserInfoControl Statistics");
			Assert.False(Shows("ProfileMemberItem"));
			Assert.True(Shows("TownStatisticsItem", "Caption=" + Language.Common.Food, "Value=700"));
			Assert.True(Shows("TownStatisticsItem", "Caption=" + Language.Common.Wood, "Value=600"));
			Assert.True(Shows("TownStatisticsItem", "Caption=" + Language.Stronghold_Dialog.Military, "Value=15,400"));

			Run("click TownStatisticsItem Open 1");
			// The food figures agree: 900 produced, 200 eaten by the army, 700 per hour including
			// consumption. Spearmen show their consumption as -120 in a separate colour.
			Assert.True(Shows("DetailStatisticsTile", "Caption=Food", "Value=[461e1a]900[-]", "BuildingLevel=[461e1a]5[-]"));
			Assert.True(Shows("DetailStatisticsTile", "Caption=Spearman", "Value=[b91d08]-120[-]", "BuildingLevel=[461e1a]120[-]"));
			Assert.True(Tile(Language.Stronghold_Statistics_AnyResourse_Screen.ConsumptionOfFoodByArmy, "200"));
			Assert.True(Tile(Language.Stronghold_Statistics_AnyResourse_Screen.ProductionPerHourIncludingConsumption, "700"));
			Assert.True(Tile(Language.Stronghold_Statistics_AnyResourse_Screen.FarmsCapacity, "5,000"));
			Assert.True(Tile(Language.Stronghold_Statistics_AnyResourse_Screen.TreasuryCapacity, "3,000"));
			Assert.True(Tile(Language.Stronghold_Statistics_AnyResourse_Screen.InStock, "8,300"));

			Run("click DetailResourcesStatistics Close", "click TownStatisticsItem Open 6");
			Assert.True(Tile(Language.Stronghold_Statistics_Power_Screen.Forces, "360"));
			Assert.True(Tile(Language.Stronghold_Statistics_Power_Screen.Hero, "200"));
			Assert.True(Tile(Language.Stronghold_Statistics_Attack_Screen.TotalAttacksOnCitiesMade, "15"));
			// Ratios are shown with two decimals.
			Assert.True(Tile(Language.Stronghold_Statistics_Attack_Screen.RatioOfSuccessfulUnsuccessfulAttacksOnCities, "4.00"));
			Assert.True(Tile(Language.Stronghold_Statistics_Defense_Screen.RatioOfSuccessfulUnsuccessfulDefenses, "3.50"));
			Assert.True(Tile(Language.Stronghold_Statistics_Reinforcements_Screen.BattlesOfYourReinforcements, "4"));
			Assert.True(Tile(Language.Stronghold_Statistics_Miscellaneous_Screen.AmountOpenHeroSkillsStatistics, "1"));

			Run("click DetailMilitaryHeroStatistics Close", "click TownStatisticsItem Open 7");
			Assert.True(Tile(Language.Information_AboutOtherPlayers_Dialog.Statistics_List[54], "5,300"));
			Assert.True(Tile(Language.Information_AboutOtherPlayers_Dialog.Statistics_List[64], "4"));
			Assert.True(Tile(Language.Common.Food, "4,200"));
			Assert.True(Tile(Language.Stronghold_Statistics_Looted_Screen.StolenResourcesFromMyCity, "2,600"));

			Run("click DetailOtherGrabResourcesStatistics Close", "click TownStatisticsItem Open 8");
			// The market fee bonus shows as a plain percent and the marches bonus with a plus
			// sign, and no storage capacity tile is shown.
			Assert.True(Tile(LanguageHelper.GetDescriptionByBuildingBonusType(BuildingBonusType.DecreaseOfMarketFee), "5%"));
			Assert.True(Tile(LanguageHelper.GetDescriptionByBuildingBonusType(BuildingBonusType.MarchesNumber), "+2%"));
			Assert.False(Shows("DetailStatisticsTile", "StorageCapacity"));
		}

		[Fact]
		public void AnotherPlayersProfileFromTheMembersWritesBlocksAndUnblocks()
		{
			OpenProfile();
			// Bjorn's profile shows his town and coordinates, and he starts unblocked, so the
			// Unblock button is hidden.
			Run("click ProfileMemberItem Open");
			Assert.True(Shows("StatsMainBlock", "Name=Bjorn", "Power=9,100", "Alliance=[IRN] Iron Oath", "Kingdom=North"));
			Assert.True(Shows("ProfileBlock", "Text=Stormvik (121:339)"));
			Assert.True(Shows("StatsContactBlock", "Blocked=False", "UnblockVisible=False"));

			Run("click StatsContactBlock Write");
			Assert.True(Shows("WriteMailPanel", "Recipient=Bjorn"));
			// Blocking after confirmation stores Bjorn's id 5 in the server blacklist, and the
			// block caption switches to unblocking.
			Run("click WriteMailPanel Close", "click StatsContactBlock Block", "click AlertDialog Yes");
			Assert.Contains(_server.State["user"]["blacklist"], e => (long)e["id"] == 5);
			Assert.True(Shows("StatsContactBlock", "Blocked=True", "UnblockVisible=True", "BlockCaption=" + Language.Information_AboutOtherPlayers_Dialog.DeblockPlayer));

			// Unblocking asks first, and only Yes removes id 5.
			Run("click StatsContactBlock Unblock");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Information_AboutOtherPlayers_Dialog.YouSureYouWantToDeblockThisPlayer));
			Run("click AlertDialog Yes");
			Assert.DoesNotContain(_server.State["user"]["blacklist"], e => (long)e["id"] == 5);
			Assert.True(Shows("StatsContactBlock", "Blocked=False"));
		}

		[Fact]
		public void AnUnknownPlayersProfileIsRefused()
		{
			Boot(_server.Url);
			// An unknown player id gives null instead of a profile.
			Assert.Null(CoreBase.Server.Profile.Get(99));
		}

		[Fact]
		public void ANewAccountGetsAcquaintedOnceAndAnEmptyNameIsRefused()
		{
			// A false `acquainted` before boot makes the acquaintance dialog open at start, filled
			// with the current name and avatar.
			_server.State["user"]["acquainted"] = false;
			Boot(_server.Url);
			Assert.NotNull(PanelManager.Instance.GetPanel<LetGetAcquaintedDialog>());
			Assert.True(Shows("LetGetAcquaintedContent", "Name=Sigrun", "SelectedAvatar=3"));

			// A blank name is set straight on the shown content object rather than through a
			// command.
			Player.Commands.Shown().Select(s => s.Value).OfType<LetGetAcquaintedContent>().Single().Name = " ";
			Run("click LetGetAcquaintedContent Save");
			// A name of only a space counts as empty and is refused, and `acquainted` stays false.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.YouHaveToEnterNewNameOfPlayer));
			Assert.False((bool)_server.State["user"]["acquainted"]);

			// Saving a real name and avatar 2 closes the dialog and stores the name, the avatar
			// and `acquainted` together.
			Run("click AlertDialog Yes", "set LetGetAcquaintedContent Name Astrid", "click AvatarItem Choose 2", "click LetGetAcquaintedContent Save");
			Assert.Null(PanelManager.Instance.GetPanel<LetGetAcquaintedDialog>());
			Assert.Equal("Astrid", (string)_server.State["user"]["name"]);
			Assert.Equal("Avatars/2", (string)_server.State["user"]["avatar"]);
			Assert.True((bool)_server.State["user"]["acquainted"]);
			Assert.Equal("Astrid", CoreBase.Game.User.Name);
			// Once acquainted, a second acquaint call is refused.
			Assert.False(CoreBase.Server.Profile.Acquaint("Astrid", "Avatars/1"));

			// A new boot no longer shows the dialog, because the server now keeps `acquainted`
			// true.
			Boot(_server.Url);
			Assert.Null(PanelManager.Instance.GetPanel<LetGetAcquaintedDialog>());
		}
	}
}
