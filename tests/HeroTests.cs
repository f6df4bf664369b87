/*
 * UI tests of the hero screen: equipment and characteristics, the level requirement of armor,
 * learning skills, experience and energy items, renaming, and skins. The constructor passes false
 * and each test boots through `OpenHero`, so server state edits belong before that call. Checks
 * compare the first city's hero in server JSON, the user's armors, and the `Screen()` lines.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class HeroTests : BootedGame
	{
		public HeroTests()
			: base(false)
		{
		}

		private JToken Hero()
		{
			return _server.State["cities"][0]["hero"];
		}

		private bool Equipped(long key)
		{
			// Throws unless exactly one armor has the key; reads the server's equipped flag.
			return (bool)_server.State["user"]["armors"].Single(a => (long)a["key"] == key)["equipped"];
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		private static string Characteristic(HeroSkillsType type, int value)
		{
			// Builds a characteristic line, for example the all-damage bonus name followed by "
			// +4%".
			return "Text=" + LanguageHelper.GetHeroBonusTranslation(type) + " +" + value + "%";
		}

		private void OpenHero()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenMenu");
			Choose(Language.Menu_Dialog.Hero);
		}

		[Fact]
		public void TheMenuOpensTheHeroAndAnArmorPutOnChangesItsCharacteristics()
		{
			OpenHero();
			Assert.True(Shows("HeroContent", "Name=Eirik", "Level=4", "SkillPoints=1", "Energy=20/100"));
			Assert.True(Shows("HeroExpBarControl", "ExpText=350/600", "IsMaxLevel=False"));
			// At the start a helmet is worn, the armor named by item name 1.
			Assert.True(Shows("TextMessageBlock", "Text=" + Language.Forge_Dialog.SubTab_Helmets + ": " + Language.Items.Name[1]));
			Run("click HeroEquipmentBlock Characteristics");
			Assert.True(Shows("TextMessageBlock", Characteristic(HeroSkillsType.IncreaseAllDamage, 4)));
			Assert.True(Shows("TextMessageBlock", Characteristic(HeroSkillsType.WoodGainBonus, 4)));
			Run("click HeroCharacteristicsPanel Close", "click HeroEquipmentBlock OpenInventory", "click StorehouseArmorButtonsBlock Equip 3");
			// Equipping armor 3 leaves armor 1 on, and the damage bonus rises from 4% to 7%.
			Assert.True(Equipped(3));
			Assert.True(Equipped(1));
			Run("click HeroInventoryPanelContent Close", "click HeroEquipmentBlock Characteristics");
			Assert.True(Shows("TextMessageBlock", Characteristic(HeroSkillsType.IncreaseAllDamage, 7)));
			Run("click HeroCharacteristicsPanel Close", "click HeroEquipmentBlock OpenInventory", "click StorehouseArmorButtonsBlock TakeOff 1");
			Assert.False(Equipped(1));
			// Taking off armor 1 empties the helmet slot, so armor 1 is the helmet.
			Assert.True(Shows("TextMessageBlock", "Text=" + Language.Forge_Dialog.SubTab_Helmets + ": " + Language.Forge_Dialog.NoEquipment));
		}

		[Fact]
		public void AnArmorAboveTheHerosLevelIsRefused()
		{
			OpenHero();
			Run("click HeroEquipmentBlock OpenInventory", "click StorehouseArmorButtonsBlock Equip 2");
			// The hero is level 4 and this armor needs level 5, so it stays unequipped and the
			// alert names the required level.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Forge_Dialog.HeroLevel + " 5"));
			Assert.False(Equipped(2));
		}

		[Fact]
		public void ASkillSpendsAPointAndIsRefusedBeforeItsParentOrWithoutPoints()
		{
			OpenHero();
			Run("click HeroEquipmentBlock Skills");
			Assert.True(Shows("HeroSkillsCategoryPanel", "Points=1"));
			Assert.True(Shows("SkillTreeItem", "Level=2/5", "Learned=True"));
			Run("click TabButton Click 2");
			// The second tab shows its tree with the red icon.
			Assert.True(Shows("SkillTreeItem", "IconName=red_icon"));
			Run("click TabButton Click 1");
			Run("click SkillTreeItem Open 4", "click HeroSkillDetailsContent Learn");
			// Skill 4 needs its parent first; the hero's skill list stays at its single entry.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Buildings_Store_Dialog.RequirementNotComplete));
			Assert.Single(Hero()["skills"]);
			Run("click AlertDialog Yes", "click HeroSkillDetailsPanel Close", "click SkillTreeItem Open 2", "click HeroSkillDetailsContent Learn");
			Assert.Equal(1, (int)Hero()["skills"].Single(s => (int)s["skillId"] == 2)["level"]);
			// Learning skill 2 spends the only point, from 1 to 0, and raises that skill to level
			// 1 of 5.
			Assert.Equal(0, (int)Hero()["skillPoints"]);
			Assert.True(Shows("HeroSkillDetailsContent", "Points=0"));
			Assert.True(Shows("HeroSkillDescriptionBlock", "AdditionalInfo=[6b3005]Level 1[-][746355] of 5[-]"));
			Run("click HeroSkillDetailsContent Learn");
			// With no points left, a second learn is refused and the level stays at 1.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.NecessaryPointAmountPurchasedItem));
			Assert.Equal(1, (int)Hero()["skills"].Single(s => (int)s["skillId"] == 2)["level"]);
		}

		[Fact]
		public void ExperiencePassesALevelWithItsRewardsAndEnergyFillsUp()
		{
			OpenHero();
			Run("click HeroEquipmentBlock AddExperience", "click ResourceItem Use 1");
			// One experience item passes level 4 into 5. Skill points go from 1 to 3 and the level
			// reward adds 150 gold.
			Assert.Equal(5, (int)Hero()["level"]);
			Assert.Equal(3, (int)Hero()["skillPoints"]);
			Assert.Equal(260 + 150, (long)_server.State["cities"][0]["resources"]["gold"]);
			Assert.True(Shows("NewHeroLevelPanel", "LevelText=5", "RewardQuantity2=+150"));
			// The panel then shows the maximum, so the next experience item is answered with the
			// max-level dialog instead of being used, and gold stays at 410.
			Assert.True(Shows("HeroXpItemsPanel", "Value=" + Language.Common.Maximum));
			Run("click NewHeroLevelPanel Take", "click ResourceItem Use 1");
			Assert.False(Shows("NewHeroLevelPanel"));
			Assert.NotNull(PanelManager.Instance.GetPanel<HeroAddExpAlertDialog>());
			Assert.True(Shows("HeroAddExpAlertContent", "FirstText=" + Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak));
			Assert.Equal(260 + 150, (long)_server.State["cities"][0]["resources"]["gold"]);
			Run("click HeroAddExpAlertContent No", "click HeroXpItemsPanel Close", "click HeroEquipmentBlock FillEnergy", "click ResourceItem Use 1");
			// One energy item raises energy from 20 to 70 of 100.
			Assert.Equal(70, (long)Hero()["spellPower"]);
			Assert.True(Shows("HeroSpellPowerItemsPanel", "Value=70/100"));
		}

		[Fact]
		public void TheHeroIsRenamedAndTakesANewLookButAnEmptyNameOrTheSameLookIsRefused()
		{
			OpenHero();
			Run("click HeroContent Rename", "click RenameHeroContent Save");
			// Saving with the name left empty is refused.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.SuchHeroNameIsUnacceptable));
			Run("click AlertDialog Yes", "set RenameHeroContent Name Ragnar", "click RenameHeroContent Save");
			Assert.Equal("Ragnar", (string)Hero()["name"]);
			Assert.True(Shows("HeroContent", "Name=Ragnar"));
			// After the rename, the model holds no item 35.
			Assert.False(CoreBase.Game.User.Items.ContainsKey(35));
			Run("click RenameHeroContent Close", "click HeroContent ChangeSkin", "click ChangeSkinContent Apply");
			// Applying the skin already worn is refused. Switching to skin 2 costs 100 gold (260
			// to 160) and marks it both selected and current.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.YouveAlreadyActivatedSkin));
			Run("click AlertDialog Yes", "click ChangeSkinItem Choose 2", "click ChangeSkinContent Apply");
			Assert.Equal(2, (int)Hero()["skinId"]);
			Assert.Equal(260 - 100, (long)_server.State["cities"][0]["resources"]["gold"]);
			Assert.True(Shows("ChangeSkinItem", "Name=" + Language.PalaceWarrior_ChangeHeroAppearance_Screen.Female, "Selected=True", "Current=True"));
		}
	}
}
