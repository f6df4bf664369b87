namespace DictionaryInfo
{
	/// <summary>A kind of wonder a kingdom has: its icons.</summary>
	public class Wonder
	{
		public int Id { get; set; }

		public string Icon { get; set; }

		/// <summary>The small icon mails and the kingdom's info show.</summary>
		public string EmailIconSmall { get; set; }
	}
}
