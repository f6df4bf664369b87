namespace Data
{
	/// <summary>A member of an alliance: the role is the rank, the power the member's might.</summary>
	public class AllianceMemberData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public int Role { get; set; }

		public long Power { get; set; }

		/// <summary>The member as a user: his id and name.</summary>
		public UserData User
		{
			get { return new UserData { Id = Id, Name = Name }; }
		}
	}
}
