namespace DictionaryInfo
{
	/// <summary>A level of the hero and the experience it takes.</summary>
	public class HeroLevel
	{
		public int Level { get; set; }

		public long Xp { get; set; }
	}
}
