using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>A location of the world map as the map shows it.</summary>
	public class WorldLocationData
	{
		public LocationData Data { get; set; }
	}

	/// <summary>A location as the server sends it: its kind, place and level, what it holds and who holds it.</summary>
	public class LocationData
	{
		public LocationType Type { get; set; }

		/// <summary>The place: X, Y and the kingdom (Z).</summary>
		public Point Point { get; set; }

		public int Level { get; set; }

		/// <summary>The resources left in a resource location.</summary>
		public long Amount { get; set; }

		/// <summary>The user's city that stands there or whose forces hold it, or 0.</summary>
		public long CityId { get; set; }

		/// <summary>Who holds the location, or null where it is free.</summary>
		public UserData User { get; set; }

		/// <summary>The state of a wonder's place.</summary>
		public WonderLocationState WonderState { get; set; }

		/// <summary>The game time a wonder's state ends at.</summary>
		public float WonderEndTime { get; set; }

		/// <summary>The warriors an ally's place still takes as reinforcements; -1 where unbound.</summary>
		public long Room { get; set; } = -1;
	}
}
