/*
 * Checks the bank and VIP screens against the static billing store and the server state. A paid
 * offer credits gold only once the store reports payment, a free offer is credited once, and VIP
 * points past a threshold raise the level and open the new-level panel.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	public class BankTests : BootedGame
	{
		/// <summary>
		/// Resets the shared static Paid flag, so a test that set it cannot carry a paid store into
		/// the next test.
		/// </summary>
		public override void Dispose()
		{
			Billing.Store.Paid = false;
			base.Dispose();
		}

		[Fact]
		public void AnUnpaidPurchaseCreditsNothingAndAPaidOneCreditsItsGold()
		{
			// Offer 3 is paid. With the store unpaid, the purchase alert shows, and neither the
			// 260 gold nor the offer's taken flag changes; a missing flag reads as false.
			Run("click UpPanel OpenBank", "click BankOffer Buy 3");
			Assert.Contains(Screen(), l => l.StartsWith("  AlertDialog ") && l.Contains("Caption=" + Language.Common.Purchase));
			Assert.Equal(260, CoreBase.Game.User.CurrentCity.Resources["gold"]);
			Assert.False((bool?)_server.State["user"]["proposals"][0]["taken"] ?? false);
			Billing.Store.Paid = true;
			// Once Paid is set, dismissing the alert and buying again credits 500, giving 760.
			Run("click AlertDialog Yes", "click BankOffer Buy 3");
			Assert.Equal(260 + 500, CoreBase.Game.User.CurrentCity.Resources["gold"]);
		}

		[Fact]
		public void APaidOffersDetailsBuyItThroughTheBillingNotAsFree()
		{
			// Buying from the details view goes through the same billing path, so the unpaid store
			// again leaves the server's gold and the taken flag unchanged.
			Run("click UpPanel OpenBank", "click BankOffer Details 3", "click BankOfferInDetailExtended Buy");
			Assert.Contains(Screen(), l => l.StartsWith("  AlertDialog ") && l.Contains("Caption=" + Language.Common.Purchase));
			Assert.Equal(260, (long)_server.State["cities"][0]["resources"]["gold"]);
			Assert.False((bool?)_server.State["user"]["proposals"][0]["taken"] ?? false);
		}

		[Fact]
		public void AFreeOfferIsCreditedOnce()
		{
			Run("click UpPanel OpenBank", "click BankOffer Buy 1");
			Assert.Equal(260 + 100, CoreBase.Game.User.CurrentCity.Resources["gold"]);
			Assert.Equal(3 + 2, CoreBase.Game.User.Items[101]);
			Assert.DoesNotContain(Screen(), l => l.TrimStart().StartsWith("BankOffer ") && l.Contains(" Title=A gift "));
			// A later direct call to FreeOfferTransaction changes neither the server's gold (still
			// 360) nor item 101 (still 5).
			CoreBase.Server.Bank.FreeOfferTransaction(2);
			Assert.Equal(260 + 100, (long)_server.State["cities"][0]["resources"]["gold"]);
			Assert.Equal(5, CoreBase.Game.User.Items[101]);
		}

		[Fact]
		public void VipPointsPastALevelRaiseItAndTellIt()
		{
			// The first use of the item reaches level 2 without the new-level panel. The second
			// use reaches level 3 at 3250 points and opens the panel.
			Run("click UpPanel OpenVip", "click VipAccoutContent GetPoints", "click VipItem Use 1");
			Assert.Equal(2, CoreBase.Game.User.VipStatusData.Id);
			Assert.Null(PanelManager.Instance.GetPanel<VipAccountNewLevelContent>());
			Run("click VipItem Use 1");
			Assert.Equal(3, CoreBase.Game.User.VipStatusData.Id);
			Assert.Equal(3250, (int)_server.State["user"]["vipPoints"]);
			Assert.NotNull(PanelManager.Instance.GetPanel<VipAccountNewLevelContent>());
			Assert.Contains(Screen(), l => l.Contains("VipLevelsBlock") && l.Contains("CurrentLevel=3 CurrentVipPoints=3250"));
		}
	}
}
