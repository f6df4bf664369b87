using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>Stones of a kind in a class: the user's stock, or the one inlaid in an armor's slot.</summary>
	public class JewelData
	{
		public int Id { get; set; }

		public MaterialClassType ClassType { get; set; }

		public int Count { get; set; }
	}

	/// <summary>A combination of stones running: the kind, the class it makes (the one above the stones combined) and its seconds.</summary>
	public class JewelCraftData
	{
		public long Key { get; set; }

		public int Id { get; set; }

		public MaterialClassType ClassType { get; set; }

		public int Time { get; set; }

		/// <summary>The game time it ends at.</summary>
		public float EndTime { get; set; }
	}
}
