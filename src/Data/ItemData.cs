namespace Data
{
	/// <summary>An item the user owns and how many.</summary>
	public class ItemData
	{
		public int Id { get; set; }

		public int Count { get; set; }
	}
}
