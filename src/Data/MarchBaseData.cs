using System.Collections.Generic;
using Braredex.Vikings.Server.API;

namespace Data
{
	/// <summary>A march as the command center shows it: what it goes for and where, its warriors, and its way's time.</summary>
	public class MarchBaseData
	{
		public long Id { get; set; }

		/// <summary>The city it set out from.</summary>
		public long CityId { get; set; }

		public MarchType Type { get; set; }

		/// <summary>Whether it goes to or comes from an assault.</summary>
		public bool IsAssault { get; set; }

		/// <summary>The player or the place it goes to or comes from.</summary>
		public string Target { get; set; }

		public List<UnitData> Units { get; } = new List<UnitData>();

		/// <summary>The seconds its way takes.</summary>
		public int Time { get; set; }

		/// <summary>The game time its way ends at.</summary>
		public float EndTime { get; set; }
	}
}
