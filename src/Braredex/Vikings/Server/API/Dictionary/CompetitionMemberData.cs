namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A member of a competition's rating: a jarl, or a clan in a clans tournament.</summary>
	public class CompetitionMemberData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public long Points { get; set; }

		/// <summary>The jarl's kingdom, or 0 where none is told.</summary>
		public int KingdomId { get; set; }

		/// <summary>The place in the rating by points, from 1.</summary>
		public int Place { get; set; }
	}
}
