namespace Data
{
	/// <summary>A player among the user's contacts or on the blacklist, with the user's comment.</summary>
	public class ContactData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public string Comment { get; set; }
	}
}
