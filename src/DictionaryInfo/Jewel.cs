using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>A kind of stone of the game's dictionary: the characteristic it adds, and its levels by class.</summary>
	public class Jewel
	{
		public int Id { get; set; }

		public string Icon { get; set; }

		public HeroSkillsType Bonus { get; set; }

		/// <summary>The levels keyed by the value of their class.</summary>
		public Dictionary<int, JewelLevel> JewelLevels { get; } = new Dictionary<int, JewelLevel>();
	}

	/// <summary>A class of a stone: what it adds, and what combining the class below into it costs and takes.</summary>
	public class JewelLevel
	{
		public float Value { get; set; }

		/// <summary>The seconds of game time combining takes.</summary>
		public int Time { get; set; }

		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();
	}
}
