namespace Data
{
	/// <summary>A news item the server sends.</summary>
	public class NewsData
	{
		public long Id { get; set; }

		public string Title { get; set; }

		public string Text { get; set; }

		public string Date { get; set; }

		public string Image { get; set; }
	}
}
