using System.Collections.Generic;

namespace DictionaryInfo
{
	/// <summary>A type of building of the game's dictionary, or a research: its levels.</summary>
	public class Building
	{
		public int Id { get; set; }

		public int MaxLevel { get; set; }

		/// <summary>The levels by number.</summary>
		public Dictionary<int, Level> Levels { get; } = new Dictionary<int, Level>();
	}
}
