using System.Collections.Generic;

namespace Data
{
	public class AllianceData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public string Tag { get; set; }

		public UserData Leader { get; set; }

		/// <summary>The crest: icon, form and colour indexes, separated by ';'.</summary>
		public string Gerb { get; set; }

		public List<AllianceMemberData> Members { get; } = new List<AllianceMemberData>();

		/// <summary>The points the alliance procures items for its clan store with.</summary>
		public long LoyaltyPoints { get; set; }

		/// <summary>The items the clan store holds: ids and counts.</summary>
		public List<ItemData> Store { get; } = new List<ItemData>();

		/// <summary>The clan store's procurements and purchases, oldest first.</summary>
		public List<AllianceMarketHistoryData> MarketHistory { get; } = new List<AllianceMarketHistoryData>();
	}
}
