namespace Data
{
	/// <summary>A craft of the forge running: the armor it makes and its seconds.</summary>
	public class CraftData
	{
		public long Key { get; set; }

		public int ArmorId { get; set; }

		public int Time { get; set; }

		/// <summary>The game time it ends at.</summary>
		public float EndTime { get; set; }
	}
}
