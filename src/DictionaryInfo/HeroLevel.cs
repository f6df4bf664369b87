using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>A level of the hero: the experience it takes, its rewards and what it adds to the characteristics.</summary>
	public class HeroLevel
	{
		public int Level { get; set; }

		public long Xp { get; set; }

		/// <summary>The skill points it gives.</summary>
		public int Points { get; set; }

		/// <summary>The monster points it gives.</summary>
		public int PointsMonstr { get; set; }

		/// <summary>The gold it gives.</summary>
		public long Money { get; set; }

		public long Power { get; set; }

		public Dictionary<HeroSkillsType, float> Bonuses { get; } = new Dictionary<HeroSkillsType, float>();
	}
}
