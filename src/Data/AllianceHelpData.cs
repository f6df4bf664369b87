using System.Collections.Generic;

namespace Data
{
	/// <summary>The alliance's works waiting for help, and the user's points for helping today of the day's most.</summary>
	public class AllianceHelpsData
	{
		public List<AllianceHelpData> List { get; } = new List<AllianceHelpData>();

		public int Points { get; set; }

		public int MaxPoints { get; set; }
	}

	/// <summary>A member's building work waiting for help: the level it reaches, its seconds left, the helps it had of its most.</summary>
	public class AllianceHelpData
	{
		public long UserId { get; set; }

		public string UserName { get; set; }

		public int BuildingId { get; set; }

		public int Level { get; set; }

		public int Time { get; set; }

		public int Helps { get; set; }

		public int MaxHelps { get; set; }

		/// <summary>Whether the user helped it already.</summary>
		public bool Helped { get; set; }
	}
}
