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

		/// <summary>What a resource item adds to: wood, stone, iron, food, gold.</summary>
		public string Resource { get; set; }

		/// <summary>How much it gives: the resource's amount, the boost's percent, the seconds a speed-up cuts.</summary>
		public int Value { get; set; }

		public BoostType BoostType { get; set; }

		/// <summary>The seconds a boost lasts.</summary>
		public int Time { get; set; }

		/// <summary>The power the user needs to use it.</summary>
		public long MinPower { get; set; }

		/// <summary>The class of an extraction item: it takes out stones up to it.</summary>
		public MaterialClassType ClassType { get; set; }
	}
}
