namespace Data
{
	/// <summary>A player's profile as the server gives it: the player with the alliance, the town, the hero's level, the last visit.</summary>
	public class UserStatistic
	{
		public UserData User { get; set; }

		public string CityName { get; set; }

		/// <summary>The town's place on the map; Z is the kingdom.</summary>
		public Point Point { get; set; }

		public int HeroLevel { get; set; }

		/// <summary>The seconds since the player was last in the game.</summary>
		public double LastVisit { get; set; }
	}
}
