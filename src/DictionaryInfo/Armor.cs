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

		/// <summary>Whose armor it is: the players' own, or the invaders'.</summary>
		public ArmorCategory Category { get; set; }

		/// <summary>The kind of armor: its slot.</summary>
		public ProtectionType ProtectionType
		{
			get { return (ProtectionType)Slot; }
		}

		/// <summary>The seconds of game time crafting it takes.</summary>
		public int Time { get; set; }

		/// <summary>What crafting it costs, by resource name.</summary>
		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();

		/// <summary>Its recipe: the materials a craft takes, a slot each, in order.</summary>
		public List<ArmorMaterial> Materials { get; } = new List<ArmorMaterial>();

		/// <summary>The percent its bonuses gain at each class.</summary>
		public Dictionary<MaterialClassType, float> MaterialBoosts { get; } = new Dictionary<MaterialClassType, float>();

		/// <summary>Its slots for stones: the highest class each takes.</summary>
		public List<MaterialClassType> JewelSlots { get; } = new List<MaterialClassType>();
	}
}
