using System.Collections.Generic;

namespace Data
{
	/// <summary>A kingdom of the world: its number, name and the kind of its wonder.</summary>
	public class KingdomData
	{
		public int Id { get; set; }

		public string Name { get; set; }

		/// <summary>The id of the kingdom's wonder among the dictionary's wonders.</summary>
		public int WonderType { get; set; }

		/// <summary>The user who is the kingdom's king, holding its wonder; 0 where none.</summary>
		public long KingId { get; set; }

		/// <summary>The dignities the king gave.</summary>
		public List<DignityInfoData> Dignities { get; } = new List<DignityInfoData>();
	}
}
