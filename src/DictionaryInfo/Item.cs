using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>An item of the game's dictionary.</summary>
	public class Item
	{
		public int Id { get; set; }

		public ItemType Type { get; set; }

		public string IconURL { get; set; }

		/// <summary>The price in gold.</summary>
		public int RealMoney { get; set; }
	}
}
