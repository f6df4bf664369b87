namespace DictionaryInfo
{
	/// <summary>An image of alliance crests: an icon, or a form in one colour.</summary>
	public class AllianceCrest
	{
		public string AssetId { get; set; }
	}
}
