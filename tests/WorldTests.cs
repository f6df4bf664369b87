/*
 * Checks the world map: which locations load around a centre, and which dialog and blocks a tap
 * opens for each kind of location. It also covers going to coordinates, bookmarks and city
 * relocation. Tests open the map, wait a second, tap a Location_X_Y object and read the shown
 * lines; Shows matches any line holding every part, with no check on its type. Some tests change
 * the client's model or the server's state between steps to reach a case, such as dropping the
 * alliance or clearing marches. OpenBookmarks reaches the bookmarks through the main menu.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class WorldTests : BootedGame
	{
		private static bool Shows(params string[] parts)
		{
			return Screen().Any(l => parts.All(l.Contains));
		}

		private static void OpenBookmarks()
		{
			Run("click BottomPanel OpenMenu");
			Choose(Language.Menu_Dialog.Bookmarks);
		}

		[Fact]
		public void TheMapListsTheLocationsAroundTheCityAndATapOpensTheDialogOfItsKind()
		{
			Run("click MapButton Click", "wait 1");
			// The map shows x 118 to 122 and y 338 to 342 around the city, 5 by 5, so 25
			// locations.
			Assert.Equal(25, Screen().Count(l => l.Trim().StartsWith("Location_")));
			Assert.True(Shows("Location_122_338 Position="));

			Run("send Location_122_338 OnClick");
			Assert.True(Shows("CityLocation Title=Harald"));
			Assert.True(Shows("WorldUserInfoBlock", "Name=Harald"));
			// The spaces on both sides make this match the whole type name only.
			Assert.False(Shows(" WorldLocationInfoBackground "));
			Assert.True(Shows("WorldEnemyUserButtonBlock", "LeftText=" + Language.Common.Attack));
			Assert.True(Shows("KingdomInfoControl", "Name=North"));
			Run("click WorldLocationDialog Close", "send Location_121_339 OnClick");
			// An ally's city offers Reinforcement, where Harald's city offers Attack.
			Assert.True(Shows("WorldEnemyUserButtonBlock", "LeftText=" + Language.Common.Reinforcement));

			Run("click WorldLocationDialog Close", "send Location_119_338 OnClick");
			Assert.True(Shows("ResourceLocation", "Title=" + Language.WatchTower_Dialog.LocationNotCaptured, "Icon=wood_icon"));
			Assert.True(Shows("WorldLocationInfoBlock", "IconName=icon_18_wood_production"));
			Run("click WorldLocationDialog Close", "send Location_118_342 OnClick");
			Assert.True(Shows("WorldUserInfoResourceBlock", "Name=Sigrun"));
			// Sigrun holds this resource location with a march, so it shows a march block and no
			// attack buttons.
			Assert.True(Shows("WorldLocationMarchBlock"));
			Assert.False(Shows("WorldEnemyUserButtonBlock"));

			Run("click WorldLocationDialog Close", "send Location_122_341 OnClick");
			Assert.True(Shows("WorldMonsterLocationHeroBlock", "Energy=20/100"));
			Assert.True(Shows("WorldMonsterLocationNotHasResearchOrClanBlock", "ResearchIsVisible=True"));

			Run("click WorldLocationDialog Close", "send Location_120_342 OnClick");
			Assert.True(Shows("WorldLocationStatusBlock Status=" + Language.Locations_Dialog.ThisLocationIsFree));
			Assert.True(Shows("WorldCityEmptyDescriptionBlock", "Count=x1"));
			Assert.False(Shows("EmptyLocationMoveKingdom"));
		}

		[Fact]
		public void InvadersNeedAnAllianceAndMonstersTheResearchOfTheirLevel()
		{
			Run("click MapButton Click", "wait 1", "send Location_118_339 OnClick");
			Assert.False(Shows("WorldMonsterLocationNotHasResearchOrClanBlock"));
			Assert.True(Shows("WorldEnemyUserButtonBlock"));
			// Only the client's model loses its alliance; the next tap must show the join-clan
			// requirement and hide the research one.
			CoreBase.Game.User.Alliance = null;
			Run("click WorldLocationDialog Close", "send Location_118_339 OnClick");
			Assert.True(Shows("WorldMonsterLocationNotHasResearchOrClanBlock", "Description=" + Language.InvadersReport_Dialog.ForAttackInvadersPlayerMustJoinClan, "ResearchIsVisible=False"));
		}

		[Fact]
		public void GoingToCoordinatesMovesTheMapAndCoordinatesOffTheMapAreRefused()
		{
			Run("click MapButton Click", "wait 1");
			OpenBookmarks();
			// 600 is off the map, so an error shows and the centre stays at x 120.
			Run("click BookmarksContent GoToCoordinates", "set GoToPositionBlock X 600", "click GoToPositionBlock RightBtnClick");
			Assert.True(Shows("GoToPositionBlock", "MessageIsVisible=True", "Message=" + Language.Bookmarks_Dialog.EnteredWrongCoordinates));
			Assert.Equal(120, CoreBase.Game.KingdomManager.Center.X);

			Run("set GoToPositionBlock X 300", "set GoToPositionBlock Y 200", "click GoToPositionBlock RightBtnClick");
			Assert.Null(PanelManager.Instance.GetPanel<GoToPositionBlock>());
			// Centring on 300,200 loads the locations around it, up to 302,202, and unloads those
			// around the city.
			Assert.NotNull(GameObject.Find("Location_302_202"));
			Assert.Null(GameObject.Find("Location_122_338"));
		}

		[Fact]
		public void ABookmarkIsAddedUpToTheLimitRenamedDeletedAndLeadsToItsPlace()
		{
			Run("click MapButton Click", "wait 1", "send Location_119_338 OnClick", "click WorldLocationDialog Bookmark");
			// Two of three bookmarks are used, so one more may be added.
			Assert.True(Shows("LocationBookmarkRequirementItemPanel", "Value=2/3", "IsMet=True"));
			Run("set LocationEditBookmarkBlock Name Forest", "click LocationEditBookmarkBlock Save");
			Assert.Equal(3, CoreBase.Game.User.Bookmarks.Count);
			Assert.Contains(_server.State["user"]["bookmarks"], b => (string)b["name"] == "Forest" && (int)b["x"] == 119 && (int)b["y"] == 338);

			Run("click WorldLocationDialog Close", "send Location_122_338 OnClick", "click WorldLocationDialog Bookmark");
			// At 3 of 3 the requirement is unmet and saving is refused, so the server keeps 3.
			Assert.True(Shows("LocationBookmarkRequirementItemPanel", "IsMet=False"));
			Run("click LocationEditBookmarkBlock Save");
			Assert.True(Shows("LocationEditBookmarkBlock", "Message=" + Language.Bookmarks_Dialog.MaximumBookmarks));
			Assert.Equal(3, ((JArray)_server.State["user"]["bookmarks"]).Count);

			Run("click LocationEditBookmarkBlock Close", "click WorldLocationDialog Close");
			OpenBookmarks();
			Assert.True(Shows("BookmarksMoreItemsBlock", "UsedCountBookmarks=3", "MaxCountBookmarks=3"));
			// Editing the third bookmark renames it on the server; deleting the first one, Iron
			// mine, leaves 2.
			Run("click BookmarkItem Edit 3", "set LocationEditBookmarkBlock Name Woods", "click LocationEditBookmarkBlock Save");
			Assert.Equal("Woods", (string)_server.State["user"]["bookmarks"][2]["name"]);
			Assert.True(Shows("BookmarkItem", "Name=Woods"));
			Run("click BookmarkItem Delete 1", "click AlertDialog Yes");
			Assert.DoesNotContain(CoreBase.Game.User.Bookmarks.Values, b => b.Name == "Iron mine");
			Assert.True(Shows("BookmarksMoreItemsBlock", "UsedCountBookmarks=2"));

			Run("click BookmarkItem GoTo 1");
			// The first remaining bookmark leads to a Z of 2, where locations such as 250,250
			// load.
			Assert.Equal(2, CoreBase.Game.KingdomManager.Center.Z);
			Assert.NotNull(GameObject.Find("Location_250_250"));
			Run("send Location_251_250 OnClick");
			Assert.True(Shows("EmptyLocationMoveKingdom", Language.Locations_Dialog.NotCapturedCantMoveTownTownLevelIsAbove5));
			Run("click WorldCityEmptyDescriptionBlock Move");
			// The move is refused here, and the city's Z stays 1.
			Assert.True(Shows("AlertDialog Text=" + Language.Locations_Dialog.MovingCityIsImpossible));
			Assert.Equal(1, CoreBase.Game.User.CurrentCity.Point.Z);
		}

		[Fact]
		public void RelocationShowsTheConditionsNotMetThenMovesTheCityForItsItem()
		{
			Run("click MapButton Click", "wait 1", "send Location_120_342 OnClick", "click WorldCityEmptyDescriptionBlock Move");
			// Marches, garrisons, reinforcements sent elsewhere and onslaughts each block the
			// move, so the city stays at y 340.
			Assert.True(Shows("TextMessageBlock Text=" + Language.Message.CityRelocateConditionNoMarches));
			Assert.True(Shows("TextMessageBlock Text=" + Language.Message.CityRelocateConditionNoGarrisons));
			Assert.True(Shows("TextMessageBlock Text=" + Language.Message.CityRelocateConditionNoReinforcesOtherJarls));
			Assert.True(Shows("TextMessageBlock Text=" + Language.Message.CityRelocateConditionNoOnslaughts));
			Assert.Equal(340, CoreBase.Game.User.CurrentCity.Point.Y);

			JObject city = (JObject)_server.State["cities"][0];
			// Clearing marches, incoming marches and the cityId of every location on the server
			// lets the next move go through.
			city["marches"] = new JArray();
			city["incomingMarches"] = new JArray();
			foreach (JObject location in _server.State["world"]["locations"])
			{
				location.Remove("cityId");
			}
			Run("click CityRelocationConditionsDialog Close", "click WorldCityEmptyDescriptionBlock Move");
			Assert.Equal(342, CoreBase.Game.User.CurrentCity.Point.Y);
			Assert.Equal(342, (int)city["point"]["y"]);
			// The move spends item 46, and the map recentres so that locations up to 122,344 load.
			Assert.False(CoreBase.Game.User.Items.ContainsKey(46));
			Assert.NotNull(GameObject.Find("Location_122_344"));
			Assert.True(Shows("UpPanel", "Position=", "342"));

			Run("send Location_121_341 OnClick", "click WorldCityEmptyDescriptionBlock Move");
			// With the item spent, a second move reports the missing Teleport item and y stays
			// 342.
			Assert.True(Shows("AlertDialog Text=" + string.Format(Language.Locations_Dialog.RequiredItemsIsMissing, "Teleport")));
			Assert.Equal(342, (int)city["point"]["y"]);
		}
	}
}
