using System.Collections.Generic;

namespace Data
{
	/// <summary>A march coming to the city, as the watchtower sees it.</summary>
	public class IncomingMarchData
	{
		public long Id { get; set; }

		public string Player { get; set; }

		public string Type { get; set; }

		/// <summary>The game time it arrives at.</summary>
		public float Arrival { get; set; }

		/// <summary>Its warriors' counts by unit id.</summary>
		public Dictionary<int, int> Units { get; } = new Dictionary<int, int>();
	}
}
