using System.Collections.Generic;
using Braredex.Vikings.Server.API;

namespace Data
{
	/// <summary>A side of a fight as a report shows it: its player, power and power lost, its hero, its warriors sent and survived, and its reinforcements.</summary>
	public class BattlePartyData
	{
		/// <summary>The hero of the party, or null.</summary>
		public BattleHeroData Hero { get; set; }

		public UnitsData Units { get; } = new UnitsData();

		public ReportUserData User { get; set; }

		public long Power { get; set; }

		/// <summary>The power the side lost.</summary>
		public long ReceivePower { get; set; }

		public List<BattlePartyData> Reinforcements { get; } = new List<BattlePartyData>();
	}

	/// <summary>A hero of a fight: its experience and what the fight gave it.</summary>
	public class BattleHeroData
	{
		public string Name { get; set; }

		public int Level { get; set; }

		public long Xp { get; set; }

		public long ReceiveXp { get; set; }
	}

	/// <summary>Warriors of a party, by unit.</summary>
	public class UnitsData
	{
		public List<UnitData> List { get; } = new List<UnitData>();
	}

	/// <summary>A fight: its kind, whether the side the report is for won, and its two sides.</summary>
	public class BattleData
	{
		public BattleMailType Type { get; set; }

		public bool Victory { get; set; }

		public BattlePartyData Attacker { get; set; }

		public BattlePartyData Defender { get; set; }
	}
}
