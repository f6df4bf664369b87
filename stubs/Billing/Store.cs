// Stand-in for the app store's billing: no store is reached, so every purchase answers unpaid; only a test's own call may set it paid.
using System;

namespace Billing
{
	public static class Store
	{
		/// <summary>Whether purchases are paid; a test's own call alone sets it.</summary>
		public static bool Paid { get; set; }

		/// <summary>Buys the product: calls back with its receipt when paid, else with the error.</summary>
		public static void Purchase(string productId, Action<string> paid, Action<string> failed)
		{
			if (Paid)
			{
				paid("receipt:" + productId);
			}
			else
			{
				failed("unpaid");
			}
		}
	}
}
