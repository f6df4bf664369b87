namespace DictionaryInfo
{
	/// <summary>An item of the clan store's catalogue: its price in the alliance's loyalty points to procure and in prowess points to buy.</summary>
	public class ClanStoreItem
	{
		public int ItemId { get; set; }

		public long Loyalty { get; set; }

		public long Prowess { get; set; }
	}
}
