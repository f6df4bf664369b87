namespace Data
{
	/// <summary>Units of a city on the march, out of the city or back into it.</summary>
	public class MarchData
	{
		public long Id { get; set; }

		public bool IsOut { get; set; }

		public int UnitId { get; set; }

		public int Count { get; set; }

		/// <summary>How many walkers show the march in the city.</summary>
		public int Walkers { get; set; }
	}
}
