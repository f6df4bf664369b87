using System.Collections.Generic;

namespace DictionaryInfo
{
	/// <summary>A level of a building or a research: what reaching it costs and needs, and the bonuses it gives.</summary>
	public class Level
	{
		public int Number { get; set; }

		/// <summary>The seconds of game time the work takes.</summary>
		public int Time { get; set; }

		/// <summary>The cost by resource name.</summary>
		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();

		public List<Requirement> Requirements { get; } = new List<Requirement>();

		public Dictionary<BuildingBonusType, float> Bonuses { get; } = new Dictionary<BuildingBonusType, float>();
	}

	/// <summary>A building of the type at the level or above, needed in the city.</summary>
	public class Requirement
	{
		public int BuildingId { get; set; }

		public int Level { get; set; }
	}
}
