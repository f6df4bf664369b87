using System.Collections.Generic;
using City.Skins;

namespace Data
{
	public class CityData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public Point Point { get; set; }

		/// <summary>Amounts by resource name: wood, stone, iron, food, gold.</summary>
		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();

		/// <summary>The buildings by key.</summary>
		public Dictionary<long, BuildingData> Buildings { get; } = new Dictionary<long, BuildingData>();

		public CitySkin Skin { get; } = new CitySkin();

		public List<MarchData> Marches { get; } = new List<MarchData>();

		public List<RecoveryData> RecoveryQueue { get; } = new List<RecoveryData>();

		/// <summary>The buildings' works running.</summary>
		public List<WorkData> BuildQueue { get; } = new List<WorkData>();

		/// <summary>The amounts the storehouse keeps from plunder, by resource name.</summary>
		public Dictionary<string, long> ProtectedResources { get; } = new Dictionary<string, long>();

		public List<IncomingMarchData> IncomingMarches { get; } = new List<IncomingMarchData>();

		/// <summary>The allies' reinforcements the city hosts.</summary>
		public List<ReinforceData> Reinforcements { get; } = new List<ReinforceData>();

		/// <summary>The city's reinforcements at allies.</summary>
		public List<ReinforceData> SentReinforcements { get; } = new List<ReinforceData>();

		public HeroData Hero { get; set; }

		/// <summary>The warriors the city holds, by unit.</summary>
		public Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData> Units { get; } = new Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData>();

		/// <summary>The warriors in training, by queue key.</summary>
		public Dictionary<string, UnitQueueData> UnitsQueue { get; } = new Dictionary<string, UnitQueueData>();

		/// <summary>The wounded warriors the hospital holds, by unit.</summary>
		public Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData> Wounded { get; } = new Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData>();

		/// <summary>The dead warriors that can be brought back, by unit.</summary>
		public Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData> Dead { get; } = new Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData>();

		/// <summary>The food the city makes an hour.</summary>
		public long FoodProduction { get; set; }

		/// <summary>The place of the city's phantom in an enemy kingdom during a kingdoms' war, or null.</summary>
		public Point CityPhantom { get; set; }
	}
}
