namespace DictionaryInfo
{
	/// <summary>A dignity the king of a kingdom gives: its bonus in percent, a penalty where negative.</summary>
	public class Dignity
	{
		public int Id { get; set; }

		public float Value { get; set; }
	}
}
