using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>A report mail: its kind, the fight and its two sides, the place, and what it brought.</summary>
	public class ReportMailData : MailData
	{
		public MailType Type { get; set; }

		/// <summary>The fight's kind, whether the user's side won, and both sides.</summary>
		public BattleData Battle { get; set; }

		/// <summary>Whether the user's side is the attacker.</summary>
		public bool IsAttacker { get; set; }

		/// <summary>Where it happened; Z is the kingdom.</summary>
		public Point Point { get; set; }

		public LocationType LocationType { get; set; }

		/// <summary>The resources looted, spied, gathered or come, and the attacks on the gatherers.</summary>
		public LootData Loot { get; } = new LootData();

		/// <summary>The monster of a monster attack, or null.</summary>
		public MonsterData Monster { get; set; }

		/// <summary>The presents a monster gave.</summary>
		public PresentsData Presents { get; } = new PresentsData();

		/// <summary>The player of the other side than the user's.</summary>
		public ReportUserData User
		{
			get { return (IsAttacker ? Battle.Defender : Battle.Attacker).User; }
		}

		/// <summary>The fight of a failed monster attack, or null.</summary>
		public BattleData MonsterFail
		{
			get { return Type == MailType.MonsterAttackFail ? Battle : null; }
		}
	}

	/// <summary>A player of a report: who, the alliance, and where the side stood.</summary>
	public class ReportUserData
	{
		/// <summary>The player's id; 0 where the side is no player (a monster).</summary>
		public long Id { get; set; }

		public string Name { get; set; }

		public AllianceData Alliance { get; set; }

		public LocationData Location { get; set; }
	}

	/// <summary>The resources a report tells of, and how many times gatherers were attacked.</summary>
	public class LootData
	{
		public Dictionary<ResourceType, long> Resources { get; } = new Dictionary<ResourceType, long>();

		public int AttacksCount { get; set; }
	}

	/// <summary>A monster of a report: its level, its health left and lost in percent, and the hero's spell power and what the hits took.</summary>
	public class MonsterData
	{
		public int Level { get; set; }

		public int Hp { get; set; }

		public int HpLost { get; set; }

		public long HeroSpellPower { get; set; }

		public long HitsSpellPower { get; set; }
	}
}
