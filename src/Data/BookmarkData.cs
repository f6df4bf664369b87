namespace Data
{
	/// <summary>A place of the world map the user keeps under a name.</summary>
	public class BookmarkData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		/// <summary>The place: X, Y and the kingdom (Z).</summary>
		public Point Point { get; set; }
	}
}
