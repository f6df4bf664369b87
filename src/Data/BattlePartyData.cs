using System.Collections.Generic;
using Braredex.Vikings.Server.API;

namespace Data
{
	/// <summary>A party of a fight as a report shows it: its hero's experience and its warriors, sent and survived.</summary>
	public class BattlePartyData
	{
		/// <summary>The hero of the party, or null.</summary>
		public BattleHeroData Hero { get; set; }

		public UnitsData Units { get; } = new UnitsData();
	}

	/// <summary>A hero of a fight: its experience and what the fight gave it.</summary>
	public class BattleHeroData
	{
		public long Xp { get; set; }

		public long ReceiveXp { get; set; }
	}

	/// <summary>Warriors of a party, by unit.</summary>
	public class UnitsData
	{
		public List<UnitData> List { get; } = new List<UnitData>();
	}

	/// <summary>A fight: its kind and whether the side the report is for won.</summary>
	public class BattleData
	{
		public BattleMailType Type { get; set; }

		public bool Victory { get; set; }
	}
}
