/*
 * UI tests of the forge: crafting an armor from chosen materials, refusal when a material is
 * missing, and improving an armor's class. Each step clicks through controls and then checks three
 * things: the server's JSON state (materials, armors, city iron), the client model
 * (`CoreBase.Game.User`), and the `Screen()` lines.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class CraftTests : BootedGame
	{
		private JToken Held(long materialId, string materialClass)
		{
			// Returns null when the user holds none of that material and class, so a spent stack
			// shows up as null rather than a zero count.
			return _server.State["user"]["materials"].FirstOrDefault(m => (long)m["id"] == materialId && (string)m["class"] == materialClass);
		}

		private JToken Armor(long key)
		{
			// Throws unless exactly one armor has the key.
			return _server.State["user"]["armors"].Single(a => (long)a["key"] == key);
		}

		private long Iron()
		{
			return (long)_server.State["cities"][0]["resources"]["iron"];
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		private static string Chance(MaterialClassType classType, int percent)
		{
			// Builds the success-chance line, for example the Usual class name followed by " 50%".
			return "Text=" + CraftActions.ClassName(classType) + " " + percent + "%";
		}

		[Fact]
		public void TheForgeCraftsAnArmorFromTheChosenMaterialsAndStoresItAfterItsTime()
		{
			Run("send Building_3 OnClick");
			Assert.True(Shows("CraftContent", "Caption=" + Language.Forge_Dialog.Win_Name));
			Assert.True(Shows("MaterialTileContent", "Leather", "Count=x6"));
			Run("click CraftItemsCategory Open 1");
			Assert.True(Shows("CraftItemsBlock", "Caption=" + Language.Forge_Dialog.SeparatorInvadersItem));
			Run("click CraftArmorItem Open 1");
			Assert.True(Shows("CraftArmorPanel", "Caption=" + Language.Items.Name[1]));
			// With no materials chosen the result is Simple at 100%. One Usual material makes it
			// Usual at 50%, and a second makes it Usual at 100%.
			Assert.True(Shows("TextMessageBlock", Chance(MaterialClassType.Simple, 100)));
			Run("click CraftArmorSelectMaterialBlock SelectSlot1", "click MaterialTile Select 2");
			Assert.True(Shows("TextMessageBlock", Chance(MaterialClassType.Usual, 50)));
			Run("click CraftArmorSelectMaterialBlock SelectSlot2", "click MaterialTile Select 2");
			Assert.True(Shows("TextMessageBlock", Chance(MaterialClassType.Usual, 100)));
			Run("click CraftArmorBottomBlock Craft");
			// Crafting spends 100 iron (1450 to 1350) and both Usual materials, while the six
			// Simple ones stay.
			Assert.Equal(1450 - 100, Iron());
			Assert.Null(Held(1, "Usual"));
			Assert.Null(Held(2, "Usual"));
			Assert.Equal(6, (long)Held(1, "Simple")["count"]);
			Assert.True(Shows("CraftProgressLayer", "CaptionText=" + Language.Forge_Dialog.CraftingItemInProgress));
			// While the craft runs the armor is not yet stored, so the count stays at three.
			Assert.Equal(3, _server.State["user"]["armors"].Count());
			Run("wait 60");
			// After its 60 seconds the new armor is appended last, in class Usual, and appears in
			// the model with the same key.
			JToken made = _server.State["user"]["armors"].Last;
			Assert.Equal(1, (int)made["id"]);
			Assert.Equal("Usual", (string)made["class"]);
			Assert.Contains(CoreBase.Game.User.Armors, a => a.Key == (long)made["key"] && a.ClassType == MaterialClassType.Usual);
			Assert.Empty(CoreBase.Game.User.CraftQueue);
			Assert.False(Shows("CraftProgressLayer"));
			Run("click CraftArmorPanel Close");
			// Two storehouse buttons carry this item's name, one of them the armor just crafted.
			Assert.Equal(2, Screen().Count(l => l.TrimStart().StartsWith("StorehouseArmorButtonsBlock ") && l.Contains("Name=" + Language.Items.Name[1])));
		}

		[Fact]
		public void TheMenusCraftEntryOpensTheForge()
		{
			Run("click BottomPanel OpenMenu");
			Choose(Language.Menu_Dialog.Craft);
			Assert.NotNull(PanelManager.Instance.GetPanel<CraftContent>());
			Assert.True(Shows("CraftItemsCategory", "Name=" + Language.Forge_Dialog.SubTab_Helmets));
		}

		[Fact]
		public void ACraftWithAMaterialMissingIsRefusedAndSpendsNothing()
		{
			Run("send Building_3 OnClick", "click CraftItemsCategory Open 2", "click CraftArmorItem Open 1");
			// The second slot's material is missing, so the slot is marked unavailable and the
			// chance text says not available.
			Assert.True(Shows("CraftArmorSelectMaterialBlock", "SlotUnavailable1=False", "SlotUnavailable2=True"));
			Assert.True(Shows("TextMessageBlock", "Text=" + Language.Forge_Dialog.NotAvailable));
			Run("click CraftArmorBottomBlock Craft");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Forge_Dialog.NotEnoughMaterials));
			// The refusal spends nothing: iron, Simple materials and both craft queues are
			// unchanged.
			Assert.Equal(1450, Iron());
			Assert.Equal(6, (long)Held(1, "Simple")["count"]);
			Assert.Empty(_server.State["user"]["craftQueue"]);
			Assert.Empty(CoreBase.Game.User.CraftQueue);
		}

		[Fact]
		public void ImprovingSpendsTheMaterialsOfTheNextClassAndIsRefusedWithoutThem()
		{
			Run("send Building_3 OnClick", "click CraftItemsCategory Open 3", "click CraftArmorItem Open 1");
			Assert.True(Shows("CraftArmorImproveBlock", "ClassName=" + CraftActions.ClassName(MaterialClassType.Simple)));
			// The error block names the Usual class, the material class the next improvement
			// needs.
			Assert.True(Shows("LevelErrorBlock", Language.Jewellery_Dialog.StoneClassType[(int)MaterialClassType.Usual]));
			Run("click CraftArmorImproveBlock Improve");
			// Improving raises the armor from Simple to Usual. The Usual stacks drop, the first to
			// one and the second to none.
			Assert.Equal("Usual", (string)Armor(3)["class"]);
			Assert.Equal(1, (long)Held(1, "Usual")["count"]);
			Assert.Null(Held(2, "Usual"));
			Assert.True(Shows("CraftArmorImproveBlock", "ClassName=" + CraftActions.ClassName(MaterialClassType.Usual)));
			Run("click CraftArmorImproveBlock Improve");
			// The next step needs materials of the class above, which are not held, so the armor
			// and its materials stay unchanged.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Forge_Dialog.NotEnoughMaterials));
			Assert.Equal("Usual", (string)Armor(3)["class"]);
			Assert.Equal(1, (long)Held(1, "Usual")["count"]);
		}
	}
}
