namespace Data
{
	/// <summary>A building standing in a city.</summary>
	public class BuildingData
	{
		public long CityId { get; set; }

		public long Key { get; set; }

		public int TypeId { get; set; }

		public int Level { get; set; }
	}
}
