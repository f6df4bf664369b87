namespace DictionaryInfo
{
	/// <summary>A constant of the game's dictionary.</summary>
	public class Common
	{
		public long Value { get; set; }
	}
}
