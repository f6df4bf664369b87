using System.Collections.Generic;

namespace Data
{
	public class UserData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		/// <summary>The avatar's image url.</summary>
		public string Avatar { get; set; }

		public long VipPoints { get; set; }

		public CityData CurrentCity { get; set; }

		public List<CityData> Cities { get; } = new List<CityData>();

		public AllianceData Alliance { get; set; }

		/// <summary>Counts of the items owned, by item id.</summary>
		public Dictionary<long, long> Items { get; } = new Dictionary<long, long>();

		/// <summary>Which push notifications are on, in the order of Language.Message.PushNotifications.</summary>
		public List<bool> PushNotifications { get; } = new List<bool>();

		public CityData GetCity(long cityId)
		{
			return Cities.Find(c => c.Id == cityId);
		}
	}
}
