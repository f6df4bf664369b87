using System;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// What others could take from the town, by resource: what it makes an hour, what its army eats, the
/// stock above what the storehouse keeps, the whole stock, and the storehouse's level; then what the
/// user looted from other cities and lost to looters.
/// </summary>
public class DetailOtherGrabResourcesStatistics : DetailStatistics
{
	private const int FiguresPerResource = 5;

	/// <summary>The index of each resource's first caption in the statistics list, in ResourceType's order.</summary>
	private static readonly int[] _firstCaption = { 44, 43, 45, 42, 46 };

	public DetailOtherGrabResourcesStatistics()
		: base("DetailOtherGrabResourcesStatistics")
	{
	}

	protected override void Fill()
	{
		CreateFoodStatistics(StatisticGroupType.Food);
		CreateWoodStatistics(StatisticGroupType.Wood);
		CreateStoneStatistics(StatisticGroupType.Stone);
		CreateMetalStatistics(StatisticGroupType.Metal);
		CreateSilverStatistics(StatisticGroupType.Silver);
		CreateSeparatorTile(StatisticGroupType.Looted, Language.Stronghold_Statistics_Looted_Screen.StolenResourcesFromOtherCities);
		for (StatisticType type = StatisticType.LootedFood; type <= StatisticType.LootedMoney; type++)
		{
			CreateItemTile(StatisticGroupType.Looted, type, DetailResourcesStatistics.Caption((ResourceType)(type - StatisticType.LootedFood)), false);
		}
		CreateItemTile(StatisticGroupType.Looted, StatisticType.StolenFromMyCity, Language.Stronghold_Statistics_Looted_Screen.StolenResourcesFromMyCity, true);
	}

	/// <summary>
	/// The figures of a resource, computed from the town (the five of a resource follow each other in
	/// StatisticType, the resources in ResourceType's order); the counters otherwise.
	/// </summary>
	protected override double GetValue(StatisticType type)
	{
		if (type > StatisticType.TechLevelStrengthenStorageRobsMoney)
		{
			return base.GetValue(type);
		}
		CityData city = Town;
		ResourceType resource = (ResourceType)((int)type / FiguresPerResource);
		string name = DetailResourcesStatistics.ResourceName(resource);
		long stock;
		long kept;
		city.Resources.TryGetValue(name, out stock);
		city.ProtectedResources.TryGetValue(name, out kept);
		switch ((int)type % FiguresPerResource)
		{
			case 0:
				return DetailResourcesStatistics.Production(city, resource);
			case 1:
				return resource == ResourceType.Food ? DetailResourcesStatistics.Upkeep(city) : 0;
			case 2:
				return Math.Max(0, stock - kept);
			case 3:
				return stock;
			default:
				int level = 0;
				foreach (BuildingData building in city.Buildings.Values)
				{
					level = building.Id == (int)BuildingType.Storage ? Math.Max(level, building.Level) : level;
				}
				return level;
		}
	}

	protected virtual void CreateFoodStatistics(StatisticGroupType groupType)
	{
		CreateResourceStatistics(groupType, ResourceType.Food);
	}

	protected virtual void CreateWoodStatistics(StatisticGroupType groupType)
	{
		CreateResourceStatistics(groupType, ResourceType.Wood);
	}

	protected virtual void CreateStoneStatistics(StatisticGroupType groupType)
	{
		CreateResourceStatistics(groupType, ResourceType.Stone);
	}

	protected virtual void CreateMetalStatistics(StatisticGroupType groupType)
	{
		CreateResourceStatistics(groupType, ResourceType.Metal);
	}

	protected virtual void CreateSilverStatistics(StatisticGroupType groupType)
	{
		CreateResourceStatistics(groupType, ResourceType.Silver);
	}

	/// <summary>The resource's heading and its five figures, captioned by the other players' statistics list.</summary>
	private void CreateResourceStatistics(StatisticGroupType groupType, ResourceType resource)
	{
		CreateSeparatorTile(groupType, DetailResourcesStatistics.Caption(resource));
		for (int i = 0; i < FiguresPerResource; i++)
		{
			StatisticType type = (StatisticType)((int)resource * FiguresPerResource + i);
			CreateItemTile(groupType, type, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[_firstCaption[(int)resource] + FiguresPerResource * i], false);
		}
	}
}
