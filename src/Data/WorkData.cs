namespace Data
{
	/// <summary>A running work: a building's key or a research's id, the level it reaches and its seconds.</summary>
	public class WorkData
	{
		public long Key { get; set; }

		public int Level { get; set; }

		public int Time { get; set; }

		/// <summary>The game time it ends at.</summary>
		public float EndTime { get; set; }
	}
}
