using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>An armor of the game's dictionary.</summary>
	public class Armor
	{
		public int Id { get; set; }

		public int MinHeroLevel { get; set; }

		/// <summary>The hero's slot it goes on: 0 helmet, 1 armor, 2 weapon, 3 gloves, 4 boots.</summary>
		public int Slot { get; set; }

		public Dictionary<HeroSkillsType, float> Bonuses { get; } = new Dictionary<HeroSkillsType, float>();
	}
}
