using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>Warriors of a unit: how many, and how many came through a fight.</summary>
	public class UnitData
	{
		public UnitId Id { get; set; }

		public int Count { get; set; }

		/// <summary>How many came through a fight; all of them before one.</summary>
		public int Survived { get; set; }

		public DictionaryInfo.Unit Unit { get; set; }
	}
}
