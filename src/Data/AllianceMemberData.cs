namespace Data
{
	/// <summary>A member of an alliance: the role is the rank, the power the member's might.</summary>
	public class AllianceMemberData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public int Role { get; set; }

		public long Power { get; set; }
	}
}
