using System.Collections.Generic;
using Braredex.Vikings.Server.API;

namespace Data
{
	/// <summary>A player's profile as the server gives it: the player with the alliance, the town, the hero's level, the last visit, the hero and its armors, the battle counters.</summary>
	public class UserStatistic
	{
		public UserData User { get; set; }

		public string CityName { get; set; }

		/// <summary>The town's place on the map; Z is the kingdom.</summary>
		public Point Point { get; set; }

		public int HeroLevel { get; set; }

		/// <summary>The seconds since the player was last in the game.</summary>
		public double LastVisit { get; set; }

		/// <summary>The player's hero, or null.</summary>
		public HeroData Hero { get; set; }

		/// <summary>The armors of the player's hero.</summary>
		public List<ArmorData> Armors { get; } = new List<ArmorData>();

		/// <summary>The counters the server keeps of the player's battles.</summary>
		public Dictionary<StatisticType, long> Statistics { get; } = new Dictionary<StatisticType, long>();
	}
}
