namespace DictionaryInfo
{
	/// <summary>Settings of the client the dictionary gives.</summary>
	public class ClientSettings
	{
		/// <summary>The image of gold.</summary>
		public string MoneyIconPath { get; set; }
	}
}
