namespace Data
{
	/// <summary>A march of the user's city, out of the city or back into it.</summary>
	public class MarchData : MarchBaseData
	{
		public bool IsOut { get; set; }

		/// <summary>How many walkers show the march in the city.</summary>
		public int Walkers { get; set; }
	}
}
