namespace Data
{
	/// <summary>A building standing in a city.</summary>
	public class BuildingData
	{
		public long CityId { get; set; }

		public long Key { get; set; }

		/// <summary>The building's type, its id in the dictionary.</summary>
		public int Id { get; set; }

		public int Level { get; set; }

		/// <summary>Its place in the city skin's grid.</summary>
		public int PlacementId { get; set; }

		/// <summary>Its type in the game's dictionary.</summary>
		public DictionaryInfo.Building Building { get; set; }
	}
}
