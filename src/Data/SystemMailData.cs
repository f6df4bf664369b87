using Braredex.Vikings.Server.API;

namespace Data
{
	/// <summary>What a system mail tells: its kind, text, the alliance or wonder it is about, the presents it brings.</summary>
	public class SystemMailData
	{
		public SystemMailType SubType { get; set; }

		public string Text { get; set; }

		public AllianceData Alliance { get; set; }

		public int KingdomId { get; set; }

		/// <summary>The place on the map the mail is about, or null.</summary>
		public Point Point { get; set; }

		/// <summary>The dignity the mail grants, or null.</summary>
		public string Dignity { get; set; }

		public PresentsData Presents { get; } = new PresentsData();

		/// <summary>Whether the presents were taken.</summary>
		public bool Taken { get; set; }
	}
}
