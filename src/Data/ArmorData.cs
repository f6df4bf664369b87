using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>An armor the user owns: its dictionary id, its class, and whether the hero wears it.</summary>
	public class ArmorData
	{
		public long Key { get; set; }

		public int Id { get; set; }

		public bool Equipped { get; set; }

		/// <summary>Its quality: crafting draws it, improving raises it.</summary>
		public MaterialClassType ClassType { get; set; }

		/// <summary>The stones inlaid, by slot.</summary>
		public System.Collections.Generic.Dictionary<int, JewelData> Jewels { get; } = new System.Collections.Generic.Dictionary<int, JewelData>();
	}
}
