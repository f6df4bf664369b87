using System.Collections.Generic;

namespace Data
{
	public class UserData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public int Avatar { get; set; }

		public long VipPoints { get; set; }

		public CityData CurrentCity { get; set; }

		public List<CityData> Cities { get; } = new List<CityData>();

		public AllianceData Alliance { get; set; }

		/// <summary>Counts of the items owned, by item id.</summary>
		public Dictionary<long, long> Items { get; } = new Dictionary<long, long>();

		public CityData GetCity(long cityId)
		{
			return Cities.Find(c => c.Id == cityId);
		}
	}
}
