namespace Data
{
	/// <summary>Wounded units of a city's recovery queue.</summary>
	public class RecoveryData
	{
		public long Key { get; set; }

		public int UnitId { get; set; }

		public int Count { get; set; }

		/// <summary>The game time the warriors are healed at.</summary>
		public float EndTime { get; set; }
	}
}
