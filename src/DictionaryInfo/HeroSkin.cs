namespace DictionaryInfo
{
	/// <summary>A look of the hero: its portrait, male or female.</summary>
	public class HeroSkin
	{
		public int Id { get; set; }

		public string Icon { get; set; }

		public bool Female { get; set; }
	}
}
