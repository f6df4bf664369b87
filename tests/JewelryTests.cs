/*
 * UI tests of the jewelry building: inlaying a stone in an armor slot, combining stones through
 * the jewel craft queue, and extracting a stone with a bought item. Each step checks server JSON,
 * the client model and the `Screen()` lines. The hero's defence characteristic shows whether an
 * inlay counts.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class JewelryTests : BootedGame
	{
		private JToken Held(long jewelId, string jewelClass)
		{
			// Returns null when no stone of that id and class is held.
			return _server.State["user"]["jewels"].FirstOrDefault(j => (long)j["id"] == jewelId && (string)j["class"] == jewelClass);
		}

		private JToken Inlaid(long armorKey)
		{
			// Returns null when the armor has no jewels entry; an entry left empty after
			// extraction is tested with `Assert.Empty`.
			return _server.State["user"]["armors"].Single(a => (long)a["key"] == armorKey)["jewels"];
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		private static float Defence()
		{
			return HeroActions.Characteristics(CoreBase.Game.User.CurrentCity.Hero)[HeroSkillsType.IncreaseAllDefence];
		}

		[Fact]
		public void TheJewelryInlaysAStoneInAnOpenSlotAndTheArmorsCharacteristicsGainIt()
		{
			Run("send Building_13 OnClick");
			Assert.True(Shows("JewelryElement", JewelryActions.StoneName(1), "Count=x6"));
			// Defence starts at 5 and is 7 after the inlay.
			Assert.Equal(5f, Defence());
			Run("click JewelryInlayCategory Open 1", "click JewelryArmorSlot Open 2");
			// The second slot is not open, so it only shows the not-available alert.
			Assert.True(Shows("JewelrySlotAlertBackground", "Text=" + Language.Jewellery_Dialog.NotAvailable));
			Run("click JewelrySlotAlertBackground Close", "click JewelryArmorSlot Open 1", "click InsertJewerlyContent Open 2");
			// Stone 2 is above the armor's highest allowed class, Usual, so nothing is inlaid yet.
			Assert.True(Shows("MaxJewelClassErrorBlock", Language.Jewellery_Dialog.MaxStoneClassInlay, CraftActions.ClassName(MaterialClassType.Usual)));
			Assert.Null(Inlaid(1));
			Run("click JewelryInformationDialog Close", "click InsertJewerlyContent Open 1");
			Assert.Equal(1, (int)Inlaid(1)[0]["id"]);
			// After the inlay, 4 of stone 1 (Simple) are held and the insert panel is closed.
			Assert.Equal(4, (long)Held(1, "Simple")["count"]);
			Assert.Null(PanelManager.Instance.GetPanel<InsertJewelPanel>());
			Assert.True(Shows("JewelryArmorSlot", "Text=" + JewelryActions.SlotText(CoreBase.Game.User.Armors[0], 0)));
			Assert.Equal(7f, Defence());
		}

		[Fact]
		public void FourStonesCombineIntoTheNextClassThroughTheQueueAndFewerAreRefused()
		{
			Run("send Building_13 OnClick", "click TabButton Click 2", "click JewelryCombinationBlock Choose", "click JewelryElementContent Open 3");
			Run("click JewelryCombinationBlock Combine");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Jewellery_Dialog.NotEnoughStoneForUpgrade));
			// Too few stones of this kind: the combine is refused and the count of 2 stays.
			Assert.Equal(2, (long)Held(2, "Simple")["count"]);
			Run("click AlertDialog Close", "click JewelryCombinationBlock Choose", "click JewelryElementContent Open 1", "click JewelryCombinationBlock Combine");
			Assert.Equal(1, (long)Held(1, "Simple")["count"]);
			// The accepted combine leaves one Simple stone, costs 100 stone resource (3100 to
			// 3000) and adds one jewel craft job.
			Assert.Equal(3100 - 100, (long)_server.State["cities"][0]["resources"]["stone"]);
			Assert.Single(CoreBase.Game.User.JewelCraftQueue);
			Assert.True(Shows("JewelryCombinationLayer"));
			Run("click JewelryCombinationBlock Choose");
			// While the job runs, choosing a new combination is refused.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Jewellery_Dialog.ProcessCombineGems));
			Run("click AlertDialog Close", "wait 60");
			// After 60 seconds the Usual stone is held, both queues are empty and the result block
			// names it.
			Assert.Equal(1, (long)Held(1, "Usual")["count"]);
			Assert.Empty(_server.State["user"]["jewelCraftQueue"]);
			Assert.Empty(CoreBase.Game.User.JewelCraftQueue);
			Assert.True(Shows("CombineResultBlock", JewelryActions.StoneName(1)));
		}

		[Fact]
		public void AStoneIsTakenOutWithAnExtractionItemBoughtForIt()
		{
			Run("send Building_13 OnClick", "click JewelryInlayCategory Open 2", "click JewelryArmorSlot Open 1", "click JewelryInformationContent Extract");
			Assert.True(Shows("JewerlyExtractionShopItem", "State=1", "UseButtonVisible=False"));
			Run("click JewerlyExtractionShopItem Buy 1");
			// The extraction item costs 50 gold.
			Assert.Equal(260 - 50, (long)_server.State["cities"][0]["resources"]["gold"]);
			Run("click JewerlyExtractionShopItem Extract 1");
			Assert.Empty(Inlaid(2));
			Assert.Equal(1, (long)Held(2, "Usual")["count"]);
			// Extraction uses up item 48, empties armor 2's jewels, returns the Usual stone and
			// closes the shop panel.
			Assert.DoesNotContain(_server.State["user"]["items"], i => (long)i["itemId"] == 48);
			Assert.Null(PanelManager.Instance.GetPanel<BuyJewerlyExtractionItemPanel>());
			Assert.True(Shows("JewelryArmorSlot", "Text=" + Language.Jewellery_Dialog.Empty));
		}
	}
}
