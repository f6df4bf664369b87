namespace DictionaryInfo
{
	/// <summary>An armor of the game's dictionary.</summary>
	public class Armor
	{
		public int Id { get; set; }

		public int MinHeroLevel { get; set; }
	}
}
