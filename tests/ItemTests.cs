/*
 * UI tests of items: buying in the shop, using items from the inventory, refusals when gold or
 * energy is lacking, boost activation, and speeding up a building improvement. The constructor
 * passes false, so each test calls `Boot` itself, after any state it changes.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	public class ItemTests : BootedGame
	{
		public ItemTests()
			: base(false)
		{
		}

		private long Owned(long itemId)
		{
			// Returns 0 when the user holds none of the item.
			return _server.State["user"]["items"].Where(i => (long)i["itemId"] == itemId).Select(i => (long)i["count"]).SingleOrDefault();
		}

		[Fact]
		public void AnItemIsBoughtInTheShopAndUsedFromTheInventory()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenItems", "click TabButton Click 2", "click ShopItem Buy 5");
			// Buying shop entry 5 costs 30 gold and raises item 37 to 3. Using it adds 1000 wood
			// (5200 to 6200) in both the panel and the server, leaving 2.
			Assert.Equal(260 - 30, Ngui.gui.UpPanel.Gold);
			Assert.Equal(3, Owned(37));
			Run("click TabButton Click 1", "click InventoryItem Use 4");
			Assert.Equal(5200 + 1000, Ngui.gui.UpPanel.Wood);
			Assert.Equal(6200, (long)_server.State["cities"][0]["resources"]["wood"]);
			Assert.Equal(2, CoreBase.Game.User.Items[37]);
			Assert.Contains(Screen(), l => l.Contains("InventoryItem Name=Wood pack") && l.Contains("Count=" + Language.Items_Store_Dialog.PlayerHas + " 2"));
		}

		[Fact]
		public void APriceAboveTheGoldOpensItsDialogAndBuysNothing()
		{
			Boot(_server.Url);
			Run("click UpPanel OpenResourcesShop", "click ShopItem Buy 1");
			// The dialog opens instead of a purchase, so gold and the item count stay as they
			// were.
			Assert.NotNull(PanelManager.Instance.GetPanel<NotEnoughMoneyDialog>());
			Assert.Equal(260, CoreBase.Game.User.CurrentCity.Resources["gold"]);
			Assert.Equal(0, Owned(201));
		}

		[Fact]
		public void AnItemThatCantBeUsedNowSaysWhyAndIsKept()
		{
			// Energy is set full before boot, so the energy item opens its fill-energy dialog
			// instead of being used.
			_server.State["cities"][0]["hero"]["spellPower"] = 100;
			Boot(_server.Url);
			Run("click BottomPanel OpenItems", "click InventoryItem Use 6");
			Assert.NotNull(PanelManager.Instance.GetPanel<HeroFillEnergyAlertDialog>());
			Run("click HeroFillEnergyAlertDialog Close", "click InventoryItem Use 3");
			Assert.Contains(Screen(), l => l.Contains("AlertDialog Text=" + Language.Items_Store_Dialog.YouCantUseFromStore));
			// Neither refused item is spent; both stay at one.
			Assert.Equal(1, Owned(41));
			Assert.Equal(1, Owned(36));
		}

		[Fact]
		public void ABoostItemActivatesItsBoostAfterItsConfirmAndTooLittlePowerIsRefused()
		{
			Boot(_server.Url);
			Run("click BoostButton Open", "click BuyableBoostItem Use 1");
			// Using a boost item only asks for confirmation; the attack boost is not yet active.
			Assert.Empty(CoreBase.Game.User.Boosts.Where(b => b.Type == Braredex.Vikings.Server.API.Dictionary.BoostType.AttackIncrease));
			Run("click ActivateBoostContent Activate");
			Assert.Contains(Screen(), l => l.Contains("BoostItem Name=" + Language.Boosts.BoostsName[0]) && l.Contains("Active=True"));
			// After Activate the boost shows as active and its item count falls to 0.
			Assert.Equal(0, Owned(38));
			Run("click BuyableBoostItem Buy 2", "click BuyableBoostItem Use 2");
			// Boost 2 is bought and then refused for lack of power, so its item stays at one.
			Assert.NotNull(PanelManager.Instance.GetPanel<NotEnoughPowerPanel>());
			Assert.Equal(1, Owned(39));
		}

		[Fact]
		public void ASpeedUpCutsTheTimerOfARunningImprove()
		{
			Boot(_server.Url);
			Run("send Building_5 OnClick", "click BuildingImproveBlock Improve", "click BuildingIsInProcessContainer SpeedUp", "click InventoryItem Use 1");
			// One speed-up item (count now 2) finishes the improvement at once: building 5 reaches
			// level 3 and the build queue is empty.
			Assert.Equal(2, Owned(101));
			Assert.Equal(3, CoreBase.Game.User.CurrentCity.Buildings[5].Level);
			Assert.Empty(CoreBase.Game.User.CurrentCity.BuildQueue);
		}
	}
}
