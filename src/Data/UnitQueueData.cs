using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>Warriors in training: the unit, how many, and the game time they are ready at.</summary>
	public class UnitQueueData
	{
		public string Key { get; set; }

		public UnitId Id { get; set; }

		public DictionaryInfo.Unit Unit { get; set; }

		public int Count { get; set; }

		public float EndTime { get; set; }
	}
}
