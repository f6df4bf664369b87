namespace DictionaryInfo
{
	/// <summary>A VIP level and the points it takes.</summary>
	public class VipLevel
	{
		public int Level { get; set; }

		public int Points { get; set; }
	}
}
