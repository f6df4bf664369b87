using System;

namespace Data
{
	/// <summary>An entry of the clan store's history: the item and count procured for the store (action 1) or bought from it (2), by whom and when.</summary>
	public class AllianceMarketHistoryData
	{
		public int ItemId { get; set; }

		public int Count { get; set; }

		public int Action { get; set; }

		public string PlayerName { get; set; }

		public DateTime Time { get; set; }
	}
}
