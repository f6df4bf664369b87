using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>A unit of the game's dictionary: its kind, strength, cost and what it needs.</summary>
	public class Unit
	{
		public UnitId Id { get; set; }

		public string Name { get; set; }

		public UnitType Type { get; set; }

		public UnitTier Tier { get; set; }

		/// <summary>The type of building that trains it.</summary>
		public int BuildingId { get; set; }

		public int Power { get; set; }

		public float Attack { get; set; }

		public float Defence { get; set; }

		public float Health { get; set; }

		/// <summary>The food one eats an hour.</summary>
		public int Upkeep { get; set; }

		/// <summary>The seconds one takes to train.</summary>
		public int Time { get; set; }

		/// <summary>What one costs, by resource name.</summary>
		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();

		public List<Requirement> Requirements { get; } = new List<Requirement>();

		public string RoundIcon { get; set; }

		public string Skin { get; set; }
	}
}
