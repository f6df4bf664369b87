namespace Data
{
	/// <summary>The user's daily login bonus: the day reached and whether today's was taken.</summary>
	public class DailyBonusData
	{
		public int Day { get; set; }

		public bool Taken { get; set; }
	}
}
