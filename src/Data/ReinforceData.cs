using System.Collections.Generic;

namespace Data
{
	/// <summary>
	/// Warriors staying in another's city to defend it: an ally's in the user's city, or the user's
	/// sent to an ally.
	/// </summary>
	public class ReinforceData
	{
		public long Id { get; set; }

		/// <summary>The user's city it stands in or was sent from.</summary>
		public long CityId { get; set; }

		/// <summary>The other player: the ally who sent it, or the one it was sent to.</summary>
		public string Player { get; set; }

		/// <summary>The other player's city.</summary>
		public string City { get; set; }

		/// <summary>The hero leading it, or null.</summary>
		public HeroData Hero { get; set; }

		public List<UnitData> Units { get; } = new List<UnitData>();

		/// <summary>Its last fight in the city's defence, or null.</summary>
		public BattleData Battle { get; set; }

		/// <summary>How it came through its last fight, or null.</summary>
		public BattlePartyData BattleParty { get; set; }
	}
}
