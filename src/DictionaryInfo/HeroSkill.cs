using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>A hero skill of the game's dictionary: what a level of it adds, its category and the skill to learn first.</summary>
	public class HeroSkill
	{
		public int Id { get; set; }

		public HeroSkillsType Type { get; set; }

		/// <summary>0 economic, 2 military, 3 the invaders' skills, learned with monster points.</summary>
		public int Category { get; set; }

		public int MaxLevel { get; set; }

		/// <summary>The skill to learn before this one; 0 for none.</summary>
		public int ParentId { get; set; }

		/// <summary>What a level adds to its characteristic.</summary>
		public float Value { get; set; }

		public bool IsMonster
		{
			get { return Category == 3; }
		}
	}
}
