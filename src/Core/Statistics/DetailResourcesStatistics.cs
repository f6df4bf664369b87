using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// A resource of the town (data "resourceType"): what each of its buildings makes an hour, what the army
/// eats (food), the production net of it, the capacity of its buildings and of the storehouse, the stock.
/// </summary>
public class DetailResourcesStatistics : DetailStatistics
{
	public DetailResourcesStatistics()
		: base("DetailResourcesStatistics")
	{
	}

	protected ResourceType Type
	{
		get { return Data.Get<ResourceType>("resourceType"); }
	}

	/// <summary>The resource's name in the state: food, wood, iron, stone, gold.</summary>
	public static string ResourceName(ResourceType type)
	{
		switch (type)
		{
			case ResourceType.Food:
				return "food";
			case ResourceType.Wood:
				return "wood";
			case ResourceType.Metal:
				return "iron";
			case ResourceType.Stone:
				return "stone";
			default:
				return "gold";
		}
	}

	public static string Caption(ResourceType type)
	{
		switch (type)
		{
			case ResourceType.Food:
				return Language.Common.Food;
			case ResourceType.Wood:
				return Language.Common.Wood;
			case ResourceType.Metal:
				return Language.Common.Metal;
			case ResourceType.Stone:
				return Language.Common.Stone;
			default:
				return Language.Common.Silver;
		}
	}

	/// <summary>The type of building that makes the resource: the houses make silver.</summary>
	public static BuildingType BuildingOf(ResourceType type)
	{
		switch (type)
		{
			case ResourceType.Food:
				return BuildingType.Food;
			case ResourceType.Wood:
				return BuildingType.Wood;
			case ResourceType.Metal:
				return BuildingType.Metal;
			case ResourceType.Stone:
				return BuildingType.Stone;
			default:
				return BuildingType.Manor;
		}
	}

	/// <summary>The bonus holding how much a resource building keeps: the same one for every resource building.</summary>
	public static BuildingBonusType GetBuildingBonusTypeCapacity(BuildingType buildingType)
	{
		return BuildingBonusType.ResourceCapacity;
	}

	/// <summary>The storehouse's bonus holding how much of the resource it keeps.</summary>
	public static BuildingBonusType GetBuildingBonusTypeResourceCapacity(ResourceType type)
	{
		switch (type)
		{
			case ResourceType.Food:
				return BuildingBonusType.FoodStorageCapacity;
			case ResourceType.Wood:
				return BuildingBonusType.WoodStorageCapacity;
			case ResourceType.Metal:
				return BuildingBonusType.MetalStorageCapacity;
			case ResourceType.Stone:
				return BuildingBonusType.StoneStorageCapacity;
			default:
				return BuildingBonusType.SilverStorageCapacity;
		}
	}

	/// <summary>What the city's buildings of the resource make an hour.</summary>
	public static float Production(CityData city, ResourceType type)
	{
		return DataHelper.GetBuildingBonusType(city.Id, BuildingOf(type), BuildingBonusType.ResourceProduction);
	}

	/// <summary>The food the city's army eats an hour.</summary>
	public static long Upkeep(CityData city)
	{
		long upkeep = 0;
		foreach (UnitData unit in city.Units.Values)
		{
			upkeep += (long)unit.Count * CoreBase.Game.Dictionary.Units[unit.Id].Upkeep;
		}
		return upkeep;
	}

	/// <summary>What the city makes of the resource an hour, less what its army eats.</summary>
	public static double NetProduction(CityData city, ResourceType type)
	{
		return Production(city, type) - (type == ResourceType.Food ? Upkeep(city) : 0);
	}

	protected override void Fill()
	{
		CityData city = Town;
		CreateResourceBuildingTile(StatisticGroupType.Production);
		foreach (BuildingData building in city.Buildings.Values)
		{
			Level level;
			float gain;
			if (building.Id == (int)BuildingOf(Type) && building.Building.Levels.TryGetValue(building.Level, out level) && level.Bonuses.TryGetValue(BuildingBonusType.ResourceProduction, out gain))
			{
				CreateSecondaryBuildingTile(StatisticGroupType.Production, building.Building, building, gain);
			}
		}
		CreateItemTile(StatisticGroupType.Production, Language.Stronghold_Statistics_AnyResourse_Screen.ProductionPerHour, Helper.FormatNumberWithSeparator(Production(city, Type)), true, false);
		if (Type == ResourceType.Food)
		{
			CreateUnitBuildingTile(StatisticGroupType.Consumption);
			foreach (UnitData unit in city.Units.Values)
			{
				Unit info = CoreBase.Game.Dictionary.Units[unit.Id];
				CreateSecondaryUnitTile(StatisticGroupType.Consumption, info, unit.Count * info.Upkeep, unit.Count);
			}
			CreateItemTile(StatisticGroupType.Consumption, Language.Stronghold_Statistics_AnyResourse_Screen.ConsumptionOfFoodByArmy, Helper.FormatNumberWithSeparator(Upkeep(city)), true, true);
		}
		double net = NetProduction(city, Type);
		CreateItemTile(StatisticGroupType.Consumption, Language.Stronghold_Statistics_AnyResourse_Screen.ProductionPerHourIncludingConsumption, Helper.FormatNumberWithSeparator(net), true, net < 0);
		CreateBuildingItem(StatisticGroupType.Capacity, BuildingOf(Type));
		CreateStorageItem(StatisticGroupType.Capacity);
		long stock;
		city.Resources.TryGetValue(ResourceName(Type), out stock);
		CreateItemTile(StatisticGroupType.Capacity, Language.Stronghold_Statistics_AnyResourse_Screen.InStock, Helper.FormatNumberWithSeparator(stock), false, false);
	}

	/// <summary>The capacity of the city's buildings of the type.</summary>
	protected virtual void CreateBuildingItem(StatisticGroupType groupType, BuildingType buildingType)
	{
		CreateItemTile(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.Capacity, Helper.FormatNumberWithSeparator(DataHelper.GetBuildingBonusType(Data.CityId, buildingType, GetBuildingBonusTypeCapacity(buildingType))), false, false);
	}

	/// <summary>How much of the resource the storehouse keeps.</summary>
	protected virtual void CreateStorageItem(StatisticGroupType groupType)
	{
		CreateItemTile(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.TreasuryCapacity, Helper.FormatNumberWithSeparator(DataHelper.GetBuildingBonusType(Data.CityId, BuildingType.Storage, GetBuildingBonusTypeResourceCapacity(Type))), false, false);
	}

	/// <summary>The heading of the buildings' production.</summary>
	protected virtual void CreateResourceBuildingTile(StatisticGroupType groupType)
	{
		CreateBuildingTileSeparator(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.Building, Language.Stronghold_Statistics_AnyResourse_Screen.Production, Language.Stronghold_Statistics_AnyResourse_Screen.Level, true);
	}

	/// <summary>A building's production an hour at its level.</summary>
	protected virtual void CreateSecondaryBuildingTile(StatisticGroupType groupType, Building building, BuildingData buildingData, float gain)
	{
		CreateBuildingTile(groupType, Language.Buildings.Name[building.Id], Helper.FormatNumberWithSeparator(gain), buildingData.Level.ToString(), false);
	}

	/// <summary>The heading of the army's food.</summary>
	protected virtual void CreateUnitBuildingTile(StatisticGroupType groupType)
	{
		CreateBuildingTileSeparator(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.TypeOfWarriors, Language.Stronghold_Statistics_AnyResourse_Screen.Consumption, Language.Stronghold_Statistics_AnyResourse_Screen.Number, true);
	}

	/// <summary>What the warriors of a unit eat an hour, and how many there are.</summary>
	protected virtual void CreateSecondaryUnitTile(StatisticGroupType groupType, Unit unit, int unitsUpkeep, int count)
	{
		CreateBuildingTile(groupType, unit.Name, "-" + Helper.FormatNumberWithSeparator(unitsUpkeep), Helper.FormatNumberWithSeparator(count), false);
	}
}
