using System.Collections.Generic;
using Braredex.Vikings.Server.API;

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

		/// <summary>Open takes a user at once; Closed takes requests.</summary>
		public AllianceStatusType AllianceStatus { get; set; }

		public string Description { get; set; }

		/// <summary>How many members it has; an alliance of the list comes without its members.</summary>
		public int MembersCount { get; set; }

		public int MaxMembers { get; set; }

		/// <summary>Its members' power together.</summary>
		public long Power { get; set; }

		public List<AllianceWallMessageData> Wall { get; } = new List<AllianceWallMessageData>();

		public List<AllianceMemberData> Members { get; } = new List<AllianceMemberData>();

		/// <summary>The players who asked to join: id, name and power.</summary>
		public List<AllianceMemberData> Requests { get; } = new List<AllianceMemberData>();

		/// <summary>The players the alliance invited.</summary>
		public List<AllianceMemberData> Invitations { get; } = new List<AllianceMemberData>();

		/// <summary>The points the alliance procures items for its clan store with.</summary>
		public long LoyaltyPoints { get; set; }

		/// <summary>The items the clan store holds: ids and counts.</summary>
		public List<ItemData> Store { get; } = new List<ItemData>();

		/// <summary>The clan store's procurements and purchases, oldest first.</summary>
		public List<AllianceMarketHistoryData> MarketHistory { get; } = new List<AllianceMarketHistoryData>();
	}
}
