using System.Collections.Generic;

namespace Data
{
	public class UserData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		/// <summary>The avatar's image url.</summary>
		public string Avatar { get; set; }

		public int VipPoints { get; set; }

		/// <summary>The bank offers made to the user.</summary>
		public List<ProposalData> Proposals { get; } = new List<ProposalData>();

		public VipStatusData VipStatusData { get; } = new VipStatusData();

		public long Power { get; set; }

		/// <summary>The points the user buys items of the clan store with.</summary>
		public long ProwessPoints { get; set; }

		/// <summary>Whether the account's name and avatar were chosen on getting acquainted.</summary>
		public bool Acquainted { get; set; }

		/// <summary>The counters the server keeps of the user's battles, reinforcements and loot.</summary>
		public Dictionary<Braredex.Vikings.Server.API.StatisticType, long> Statistics { get; } = new Dictionary<Braredex.Vikings.Server.API.StatisticType, long>();

		public List<BoostData> Boosts { get; } = new List<BoostData>();

		public CityData CurrentCity { get; set; }

		public List<CityData> Cities { get; } = new List<CityData>();

		public AllianceData Alliance { get; set; }

		/// <summary>Counts of the items owned, by item id.</summary>
		public Dictionary<long, long> Items { get; } = new Dictionary<long, long>();

		/// <summary>Which push notifications are on, in the order of Language.Message.PushNotifications.</summary>
		public List<bool> PushNotifications { get; } = new List<bool>();

		/// <summary>How many buildings' and researches' works may run at once.</summary>
		public int Builders { get; set; }

		public int Researchers { get; set; }

		/// <summary>The researches' levels by id.</summary>
		public Dictionary<int, int> Researches { get; } = new Dictionary<int, int>();

		public List<WorkData> ResearchQueue { get; } = new List<WorkData>();

		public List<ArmorData> Armors { get; } = new List<ArmorData>();

		/// <summary>The materials held, by material and then class.</summary>
		public List<MaterialData> Materials { get; } = new List<MaterialData>();

		/// <summary>The forge's crafts running.</summary>
		public List<CraftData> CraftQueue { get; } = new List<CraftData>();

		/// <summary>The stones held, by kind and then class.</summary>
		public List<JewelData> Jewels { get; } = new List<JewelData>();

		/// <summary>The jewelry's combinations running, by key.</summary>
		public Dictionary<long, JewelCraftData> JewelCraftQueue { get; } = new Dictionary<long, JewelCraftData>();

		/// <summary>How many bookmarks the user may keep.</summary>
		public int BookmarkQuantity { get; set; }

		/// <summary>The user's bookmarks by id.</summary>
		public Dictionary<long, BookmarkData> Bookmarks { get; } = new Dictionary<long, BookmarkData>();

		/// <summary>The level of the user's city, as a location of the map shows its holder.</summary>
		public int CityLevel { get; set; }

		public CityData GetCity(long cityId)
		{
			return Cities.Find(c => c.Id == cityId);
		}
	}
}
