namespace Data
{
	/// <summary>A dignity of a kingdom given to a player.</summary>
	public class DignityInfoData
	{
		/// <summary>The id of the dignity among the dictionary's dignities.</summary>
		public int Id { get; set; }

		public UserData User { get; set; }
	}
}
