using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>A present of an offer, a chest, a task or an award: what it gives and how much.</summary>
	public class PresentData
	{
		public PresentType Type { get; set; }

		/// <summary>The item's, rune's or unit's id.</summary>
		public int Id { get; set; }

		/// <summary>The resource a resource present gives: wood, stone, iron, food, gold.</summary>
		public string Resource { get; set; }

		/// <summary>How many, or how much.</summary>
		public long Value { get; set; }

		public MaterialClassType MaterialClassType { get; set; }
	}
}
