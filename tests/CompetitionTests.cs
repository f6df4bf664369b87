/*
 * UI tests of the rating menu against the test server's competitions: the list with status and
 * countdown, a single competition's rules, leagues, rating rows and awards, and taking awards. The
 * constructor passes false, and every test then boots through `OpenList`, so any edit to
 * `_server.State` must come before that call. Checks compare the server's JSON state with the
 * client model and with `Screen()` lines of the form "Type Key=Value ...".
 */
using System.Linq;
using Braredex.Vikings.Server.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class CompetitionTests : BootedGame
	{
		public CompetitionTests()
			: base(false)
		{
		}

		private JToken Competition(long id)
		{
			// Throws unless exactly one competition has the id.
			return _server.State["competitions"].Single(c => (long)c["id"] == id);
		}

		private long Resource(string name)
		{
			// Reads the first city's resource from server state, so it shows what the server
			// recorded, not the client model.
			return (long)_server.State["cities"][0]["resources"][name];
		}

		private static string Name(int nameId)
		{
			return Language.DailyCompetitions_Dialog.TasksForCompetitionName[nameId];
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			// A line's type is its first word after indentation, so a prefix type name such as
			// CompetitionListItemContainer does not match SpecialCompetitionListItemContainer.
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		/// <summary>The shown controls of the type, a line each, in screen order.</summary>
		private static string[] Lines(string type)
		{
			return Screen().Where(l => l.TrimStart().Split(' ')[0] == type).ToArray();
		}

		private void OpenList()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenMenu");
			Choose(Language.Menu_Dialog.Rating);
		}

		[Fact]
		public void TheRatingEntryListsTheCompetitionsAndOneShowsItsRatingAwardsAndTheUsersPlace()
		{
			OpenList();
			Assert.True(Shows("CompetitionListItemContainer", "Name=" + Name(0), "Status=" + Language.DailyCompetitions_Dialog.Active, "TimeCaption=" + Language.DailyCompetitions_Dialog.TillEndOfCompetitionLeft, "TimeLeft=1" + Language.Common.Timer_Hour + " 59" + Language.Common.Timer_Minute + " 58" + Language.Common.Timer_Second, "Points=1,200"));
			Assert.True(Shows("SpecialCompetitionListItemContainer", "Name=" + Name(2), "Status=" + Language.DailyCompetitions_Dialog.Upcoming, "TimeCaption=" + Language.DailyCompetitions_Dialog.CompetitionWillStartIn));
			Assert.True(Shows("CompetitionListItemContainer", "Name=" + Name(3), "Status=" + Language.DailyCompetitions_Dialog.Ended));
			// Closing, waiting 60 seconds and reopening moves the countdown from 1h 59m 58s to 1h
			// 58m, which shows the list is rebuilt from a running timer.
			Run("click CompetitionsListPanel Close", "wait 60");
			Choose(Language.Menu_Dialog.Rating);
			Assert.True(Shows("CompetitionListItemContainer", "Name=" + Name(0), "TimeLeft=1" + Language.Common.Timer_Hour + " 58" + Language.Common.Timer_Minute));
			Run("click CompetitionListItemContainer Open 1");
			Assert.True(Shows("CompetitionImageControl", "Title=" + Name(0)));
			Assert.True(Shows("TextMessageBlock", "Text=" + LanguageHelper.GetCompetitionRuleType((CompetitionRuleType)3) + ": 25"));
			Assert.True(Shows("CompetitionPlaceAwardBlock", "Caption=" + Language.DailyCompetitions_Dialog.PlaceInRating + " 3"));
			string league = Language.DailyCompetitions_Dialog.LeagueName[2];
			// With `IsFull=False` only the user's league is shown. `ShowFullList` then lists all
			// seven leagues with that one selected.
			Assert.True(Shows("CompetitionLeaguesListControl", "LeagueName=" + league, "IsFull=False"));
			Assert.Single(Lines("CompetitionLeagueInfoContent"));
			Run("click CompetitionLeaguesListControl ShowFullList");
			Assert.Equal(7, Lines("CompetitionLeagueInfoContent").Length);
			Assert.True(Shows("CompetitionLeagueInfoContent", "Name=" + league, "Selected=True"));
			Run("click TabButton Click 2");
			string[] rows = Lines("CompetitionRatingItemsList");
			Assert.Equal(4, rows.Length);
			string[] names = { "Bjorn", "Ulf", "Sigrun", "Halla" };
			// Rows come back in place order, 1 to 4, and only the user's row is flagged.
			for (int i = 0; i < names.Length; i++)
			{
				Assert.Contains("Name=" + names[i], rows[i]);
				Assert.Contains("Place=" + (i + 1), rows[i]);
				Assert.Contains("IsUser=" + (names[i] == "Sigrun"), rows[i]);
			}
			Assert.True(Shows("CompetitionRatingsAndAwardsTab", "PlaceCaption=" + Language.DailyCompetitions_Dialog.PositionInRanking, "Place=3", "Points=1,200", "CanTakeAward=False", "AllianceMembersVisible=False"));
			Assert.True(Shows("CompetitionAwardsListItemControl", "Title=[461e1a]" + Language.Common.Food + "[-]", "Count=[6b3005]+800[-]", "AlternateTextColour=True"));
			// The second competition is a clan one. Its rows are clans, the user's clan is second
			// with 5,300 points, and the caption and the members button change to match.
			Run("click CompetitionInfoPanel Close", "click CompetitionListItemContainer Open 2", "click TabButton Click 2");
			rows = Lines("CompetitionRatingItemsList");
			Assert.Contains("Name=Sea Wolves", rows[0]);
			Assert.Contains("Name=Iron Oath", rows[1]);
			Assert.Contains("IsUser=True", rows[1]);
			Assert.True(Shows("CompetitionRatingsAndAwardsTab", "PlaceCaption=" + Language.DailyCompetitions_Dialog.MyClanInRanking, "Place=2", "Points=5,300", "AllianceMembersVisible=True"));
			Run("click CompetitionRatingsAndAwardsTab OpenAllianceMembers");
			Assert.True(Shows("CompetitionAllianceMembersPanel", "Caption=" + Language.DailyCompetitions_Dialog.Tab_Clansmen));
			Assert.True(Shows("CompetitionRatingItemsList", "Place=1", "Name=Bjorn", "Points=4,100", "IsUser=False"));
			// Member rows also carry colour-tagged kingdom information.
			Assert.True(Shows("CompetitionRatingItemsList", "Place=2", "Name=Sigrun", "Points=1,200", "Information=[461e1a]" + Language.DailyCompetitions_Dialog.KingdomN + "[-] [6b3005]North[-]", "IsUser=True"));
		}

		[Fact]
		public void AFinishedCompetitionsAwardIsTakenOnce()
		{
			OpenList();
			Run("click CompetitionListItemContainer Open 3", "click TabButton Click 2");
			// Only a finished competition offers its award.
			Assert.True(Shows("CompetitionRatingsAndAwardsTab", "Place=1", "Points=3,100", "CanTakeAward=True"));
			Run("click CompetitionRatingsAndAwardsTab TakeAward");
			Assert.Equal(3800, Resource("stone"));
			// The award reaches both the server state and the client model: stone becomes 3800 and
			// item 101 goes to 4.
			Assert.Equal(3800, CoreBase.Game.User.CurrentCity.Resources["stone"]);
			Assert.Equal(4, CoreBase.Game.User.Items[101]);
			Assert.True((bool)Competition(4)["awardTaken"]);
			Assert.True(Shows("CompetitionRatingsAndAwardsTab", "CanTakeAward=False"));
			Run("click CompetitionRatingsAndAwardsTab TakeAward");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			// A direct server call for the same award is refused too, and the resource and item
			// totals stay as they were.
			Assert.False(CoreBase.Server.Competition.TakeAward(4));
			Assert.Equal(3800, Resource("stone"));
			Assert.Equal(4, CoreBase.Game.User.Items[101]);
		}

		[Fact]
		public void ARunningCompetitionsAwardAndAClanTournamentWithoutAClanAreRefused()
		{
			// This is set before `OpenList` boots, so the client loads a user without a clan.
			_server.State["user"]["allianceId"] = 0;
			OpenList();
			Run("click CompetitionListItemContainer Open 1", "click TabButton Click 2", "click CompetitionRatingsAndAwardsTab TakeAward");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			Run("click AlertDialog Yes", "click CompetitionInfoPanel Close", "click CompetitionListItemContainer Open 2", "click TabButton Click 2");
			// Without a clan the user has no place, shown as "-", no points and no highlighted
			// row.
			Assert.True(Shows("CompetitionRatingsAndAwardsTab", "Place=-", "Points=0"));
			Assert.DoesNotContain(Lines("CompetitionRatingItemsList"), l => l.Contains("IsUser=True"));
			Run("click CompetitionRatingsAndAwardsTab OpenAllianceMembers");
			Assert.True(Shows("AlertDialog", "Text=" + Language.DailyCompetitions_Dialog.ToParticipateInThisKindOfCompetitionYouHaveToJoinClan));
			// Being refused means the members panel is never opened.
			Assert.Null(PanelManager.Instance.GetPanel<CompetitionAllianceMembersPanel>());
			Assert.False(CoreBase.Server.Competition.TakeAward(1));
			Assert.False((bool)Competition(1)["awardTaken"]);
			// Gold and item 101 stay at their start values, so the refused award paid out nothing.
			Assert.Equal(260, Resource("gold"));
			Assert.Equal(3, CoreBase.Game.User.Items[101]);
		}
	}
}
