namespace Data
{
	/// <summary>The hero of a city.</summary>
	public class HeroData
	{
		public string Name { get; set; }

		public int Level { get; set; }

		public long Xp { get; set; }

		public long SpellPower { get; set; }

		/// <summary>Whether the hero is away on a march.</summary>
		public bool OnMarch { get; set; }

		public bool HeroBusy()
		{
			return OnMarch;
		}
	}
}
