using System.Collections.Generic;

namespace Data
{
	public class CityData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public Point Point { get; set; }

		/// <summary>Amounts by resource name: wood, stone, iron, food, gold.</summary>
		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();

		public List<BuildingData> Buildings { get; } = new List<BuildingData>();

		public List<RecoveryData> RecoveryQueue { get; } = new List<RecoveryData>();
	}
}
