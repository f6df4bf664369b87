/*
 * Drives the alliance market through the booted game against a fake server's JSON state. A test
 * may edit _server.State before Boot, then replays clicks and field changes with Run and Choose,
 * and checks both the rendered control lines from Screen and the server-side state. Alliance reads
 * the first alliance, and Stored and Owned give an item's count in its store or among the user's
 * items. The cases are procuring an item for the store and then buying from it, refusals for short
 * points or stock, a member with role 5, and a user in no alliance.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class AllianceMarketTests : BootedGame
	{
		public AllianceMarketTests()
			: base(false)
		{
		}

		private JObject Alliance
		{
			get { return (JObject)_server.State["alliances"][0]; }
		}

		/// <summary>
		/// Gives 0 when the store has no entry for the item; SingleOrDefault throws if it has two.
		/// </summary>
		private long Stored(long itemId)
		{
			return Alliance["store"].Where(s => (long)s["itemId"] == itemId).Select(s => (long)s["count"]).SingleOrDefault();
		}

		private long Owned(long itemId)
		{
			return _server.State["user"]["items"].Where(i => (long)i["itemId"] == itemId).Select(i => (long)i["count"]).SingleOrDefault();
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			// A line's type is its first word after the indentation, so "  AlertDialog Text=Saved"
			// matches Shows("AlertDialog", "Saved"); the parts are plain substrings found anywhere
			// in the line.
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		private static void OpenMarket()
		{
			Run("send Building_4 OnClick", "click MarketContent OpenAllianceMarket");
		}

		[Fact]
		public void ALeaderProcuresAnItemForTheStoreAndAMemberBuysItThenTheHistoryShowsBoth()
		{
			Boot(_server.Url);
			OpenMarket();
			Assert.True(Shows("AllianceMarketMainMenuPanel", "Caption=" + Language.ClanStore_Dialog.ClanStore));
			Assert.True(Shows("AllianceMarketMainMenuPanelContent", "Loyalty=" + Language.Alliance_PlayerIn_HelpClan_Screen.Loyalty + " 1,000", "Prowess=" + Language.Alliance_PlayerIn_HelpClan_Screen.Prowess + " 150"));
			Choose(Language.ClanStore_Dialog.ItemCatalogue);
			Assert.True(Shows("AllianceMarketItem", "Name=Wood pack", "Price=200", "OrderVisible=True"));
			Run("click AllianceMarketItem Order 2", "set AllianceMarketOrderBlock Count 3");
			// Three at 200 each is 600 of the 1,000 loyalty points the menu showed; the bracketed
			// tags are checked as they are rendered.
			Assert.True(Shows("AllianceMarketOrderBlock", "Name=Wood pack", "Count=3", "Price=[6b3005]600[461e1a]/1,000[-][-]"));
			Run("click AllianceMarketOrderBlock Confirm");
			Assert.True(Shows("AlertDialog", "Text=" + Language.ClanStore_Dialog.ItemAddedToStore));
			Assert.Null(PanelManager.Instance.GetPanel<AllianceMarketOrderPanel>());
			// 1,000 - 600 = 400 left on the server.
			Assert.Equal(400, (long)Alliance["loyaltyPoints"]);
			Assert.Equal(3, Stored(37));
			Assert.True(Shows("AllianceMarketContent", "Points=" + Language.ClanStore_Dialog.YouHave + ": " + Language.Alliance_PlayerIn_HelpClan_Screen.Loyalty + " 400"));
			Run("click AlertDialog Yes", "click AllianceMarketPanel Close");
			Choose(Language.ClanStore_Dialog.Store);
			Assert.True(Shows("AllianceMarketItem", "Name=Wood pack", "InStore=" + Language.ClanStore_Dialog.InTheStore + " 3", "Price=50"));
			Run("click AllianceMarketItem Order 3", "set AllianceMarketOrderBlock Count 2");
			// Two at the store price of 50 cost 100 of the 150 prowess points.
			Assert.True(Shows("AllianceMarketOrderBlock", "Price=[6b3005]100[461e1a]/150[-][-]"));
			Run("click AllianceMarketOrderBlock Confirm");
			Assert.True(Shows("AlertDialog", "Text=" + Language.ClanStore_Dialog.ItemPurchasedFromStore));
			// 150 - 100 = 50; the store falls from 3 to 1 and the user's count of item 37 reaches
			// 4, both on the server and in the client's user data.
			Assert.Equal(50, (long)_server.State["user"]["prowessPoints"]);
			Assert.Equal(1, Stored(37));
			Assert.Equal(4, Owned(37));
			Assert.Equal(4, CoreBase.Game.User.Items[37]);
			Assert.True(Shows("AllianceMarketItem", "Name=Wood pack", "InStore=" + Language.ClanStore_Dialog.InTheStore + " 1", "Count=" + Language.Items_Store_Dialog.PlayerHas + " 4"));
			Run("click AlertDialog Yes", "click AllianceMarketPanel Close");
			Choose(Language.ClanStore_Dialog.ClanPurchaseHistory);
			// Rows come newest first: the purchase, then the order, then the two entries the
			// seeded history already held.
			string[] rows = Screen().Where(l => l.TrimStart().StartsWith("AllianceMarketHistoryItem ")).ToArray();
			Assert.Equal(4, rows.Length);
			Assert.Contains("Wood pack [6B3005](x2)", rows[0]);
			Assert.Contains("ActionText=" + Language.ClanStore_Dialog.Purchased, rows[0]);
			Assert.Contains("IsOrder=False", rows[0]);
			Assert.Contains("PlayerName=Sigrun", rows[0]);
			Assert.Contains("Wood pack [6B3005](x3)", rows[1]);
			Assert.Contains("IsOrder=True", rows[1]);
			Assert.Contains("PlayerName=Bjorn", rows[2]);
		}

		[Fact]
		public void PointsShortOrMoreThanTheStoreHoldsAreRefusedWithTheirMessagesAndChangeNothing()
		{
			Boot(_server.Url);
			OpenMarket();
			Choose(Language.ClanStore_Dialog.ItemCatalogue);
			Run("click AllianceMarketItem Order 4");
			// This item is refused at once, so no order panel opens.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.NotEnoughLoyaltyPointsForPurchase));
			Assert.Null(PanelManager.Instance.GetPanel<AllianceMarketOrderPanel>());
			Run("click AlertDialog Yes", "click AllianceMarketItem Order 1", "set AllianceMarketOrderBlock Count 4", "click AllianceMarketOrderBlock Confirm");
			// Here the refusal comes only at Confirm for a count of 4, and the order panel stays
			// open.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.NotEnoughLoyaltyPointsForPurchase));
			Assert.NotNull(PanelManager.Instance.GetPanel<AllianceMarketOrderPanel>());
			Assert.Equal(1000, (long)Alliance["loyaltyPoints"]);
			Run("click AlertDialog Yes", "click AllianceMarketOrderPanel Close", "click AllianceMarketPanel Close");
			Choose(Language.ClanStore_Dialog.Store);
			Run("click AllianceMarketItem Order 1", "set AllianceMarketOrderBlock Count 3", "click AllianceMarketOrderBlock Confirm");
			// Asking for 3 from a store holding 2 of item 101 gives the stock message rather than
			// the points one.
			Assert.True(Shows("AlertDialog", "Text=" + Language.ClanStore_Dialog.NoItemsAvailableAtTheMoment));
			Run("click AlertDialog Yes", "set AllianceMarketOrderBlock Count 2", "click AllianceMarketOrderBlock Confirm");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.NotEnoughPointsOfValorForMakingOrder));
			// Nothing moved: prowess, stock, the user's 3 of item 101 and the two history entries
			// are as before.
			Assert.Equal(150, (long)_server.State["user"]["prowessPoints"]);
			Assert.Equal(2, Stored(101));
			Assert.Equal(3, Owned(101));
			Assert.Equal(2, ((JArray)Alliance["marketHistory"]).Count);
		}

		[Fact]
		public void AKarlMayNotProcureButReadsTheRules()
		{
			// Role 5 is set on the first member before Boot; the catalogue then hides Order, and a
			// click only shows the rules.
			_server.State["alliances"][0]["members"][0]["role"] = 5;
			Boot(_server.Url);
			OpenMarket();
			Choose(Language.ClanStore_Dialog.ItemCatalogue);
			Assert.True(Shows("AllianceMarketItem", "Name=Wood pack", "OrderVisible=False"));
			Run("click AllianceMarketItem Order 2");
			Assert.True(Shows("AlertDialog", "Text=" + Language.ClanStore_Dialog.InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints));
			Assert.Null(PanelManager.Instance.GetPanel<AllianceMarketOrderPanel>());
			Assert.Equal(1000, (long)Alliance["loyaltyPoints"]);
			Run("click AlertDialog Yes", "click AllianceMarketPanel Close");
			Choose(Language.ClanStore_Dialog.WhatsThis);
			Assert.True(Shows("AllianceMarketWhatThisPanel", "Caption=" + Language.ClanStore_Dialog.WhatsThis));
			Assert.True(Shows("TextMessageBlock", "Text=" + Language.ClanStore_Dialog.YouCanGetProwessPointsByCompletingClanTasksAndByHelpingYourFellowClansmen));
		}

		[Fact]
		public void AUserInNoAllianceIsToldToJoinOne()
		{
			// With allianceId 0 the market asks the user to join an alliance instead of opening
			// its menu.
			_server.State["user"]["allianceId"] = 0;
			Boot(_server.Url);
			OpenMarket();
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.YouHaveToJoinClan));
			Assert.Null(PanelManager.Instance.GetPanel<AllianceMarketMainMenuPanel>());
		}
	}
}
