using System.Collections.Generic;

namespace Data
{
	/// <summary>The hero of a city.</summary>
	public class HeroData
	{
		public string Name { get; set; }

		public int Level { get; set; }

		public long Xp { get; set; }

		public long SpellPower { get; set; }

		/// <summary>The most spell power the hero holds.</summary>
		public long SpellPowerMax { get; set; }

		/// <summary>The game time the hero's spell power is full at.</summary>
		public float SpellPowerRestoreEndTime { get; set; }

		/// <summary>The seconds until the hero's spell power is full.</summary>
		public double SpellPowerRestoreTime
		{
			get { return System.Math.Max(0, SpellPowerRestoreEndTime - UnityEngine.Time.time); }
		}

		/// <summary>The id of the hero's look among the dictionary's hero skins.</summary>
		public int SkinId { get; set; }

		/// <summary>The points left to learn skills with; monster points learn the invaders' skills.</summary>
		public int SkillPoints { get; set; }

		public int MonsterPoints { get; set; }

		/// <summary>The levels of the skills learned, by skill id.</summary>
		public Dictionary<int, int> Skills { get; } = new Dictionary<int, int>();

		/// <summary>Whether the hero is away on a march.</summary>
		public bool OnMarch { get; set; }

		/// <summary>Where the hero is: at home, or away on a march.</summary>
		public Braredex.Vikings.Server.API.HeroStateType State
		{
			get { return OnMarch ? Braredex.Vikings.Server.API.HeroStateType.March : Braredex.Vikings.Server.API.HeroStateType.Idle; }
		}

		/// <summary>The phantom hero that may lead in the hero's place; 0 where there is none.</summary>
		public int FantomId { get; set; }

		public bool HeroBusy()
		{
			return OnMarch;
		}
	}
}
