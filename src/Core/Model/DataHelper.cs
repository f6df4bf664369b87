using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>Looks up the model: the dictionary's entries and what the user owns.</summary>
public static class DataHelper
{
	private static readonly Dictionary<MarchDataType, int> WatchtowerLevels = new Dictionary<MarchDataType, int> { { MarchDataType.AttackingArmyHero, 13 } };

	/// <summary>The dictionary's first item of the type, or null.</summary>
	public static Item GetItemInfo(ItemType type)
	{
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == type)
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>The seconds of game time the building's work up to the level takes; 0 where the dictionary has no such level.</summary>
	public static int GetUpgradeTime(Building building, int level)
	{
		Level found;
		return building.Levels.TryGetValue(level, out found) ? found.Time : 0;
	}

	/// <summary>Whether the city has a building of the requirement's type at its level or above.</summary>
	public static bool IsRequirementMet(CityData city, Requirement requirement)
	{
		foreach (BuildingData building in city.Buildings.Values)
		{
			if (building.Id == requirement.BuildingId && building.Level >= requirement.Level)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>What training the count of the unit in the city lacks: requirements not met, resources short (the rate scales the cost).</summary>
	public static UpgradeCondition GetUpgradeProblems(long cityId, Unit unit, int count, float rate)
	{
		CityData city = CoreBase.Game.User.GetCity(cityId);
		UpgradeCondition condition = new UpgradeCondition();
		foreach (Requirement requirement in unit.Requirements)
		{
			if (!IsRequirementMet(city, requirement))
			{
				condition.Requirements.Add(requirement);
			}
		}
		foreach (KeyValuePair<string, long> cost in unit.Resources)
		{
			long have;
			city.Resources.TryGetValue(cost.Key, out have);
			long need = (long)(cost.Value * count * rate);
			if (have < need)
			{
				condition.Resources[cost.Key] = need - have;
			}
		}
		return condition;
	}

	/// <summary>Whether the current city makes the food its army eats with the upkeep added.</summary>
	public static bool CheckUnitResourceGain(int addedUpkeep)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		long upkeep = addedUpkeep;
		foreach (UnitData unit in city.Units.Values)
		{
			upkeep += (long)unit.Count * CoreBase.Game.Dictionary.Units[unit.Id].Upkeep;
		}
		return upkeep <= city.FoodProduction;
	}

	/// <summary>The warriors of the unit the city holds, or null.</summary>
	public static UnitData GetUnitById(UnitId unitId, long cityId)
	{
		UnitData unit;
		return CoreBase.Game.User.GetCity(cityId).Units.TryGetValue(unitId, out unit) ? unit : null;
	}

	/// <summary>The warriors of the unit away on the city's marches.</summary>
	public static int GetOutOfCityUnitCount(UnitId unitId, long cityId)
	{
		int count = 0;
		foreach (MarchData march in CoreBase.Game.User.GetCity(cityId).Marches)
		{
			foreach (UnitData unit in march.Units)
			{
				count += march.IsOut && unit.Id == unitId ? unit.Count : 0;
			}
		}
		return count;
	}

	/// <summary>The city's training of the unit, or null.</summary>
	public static UnitQueueData GetUnitQueueData(long cityId, UnitId unitId)
	{
		foreach (UnitQueueData work in CoreBase.Game.User.GetCity(cityId).UnitsQueue.Values)
		{
			if (work.Id == unitId)
			{
				return work;
			}
		}
		return null;
	}

	/// <summary>The highest VIP level there is.</summary>
	public static int GetMaxVipLevel()
	{
		int max = 0;
		foreach (int level in CoreBase.Game.Dictionary.VipLevels.Keys)
		{
			max = System.Math.Max(max, level);
		}
		return max;
	}

	/// <summary>Whether the current city's hero can take more spell power.</summary>
	public static bool IsEnableBuySpellPower()
	{
		return CoreBase.Game.User.CurrentCity.Hero.SpellPower < CoreBase.Game.Dictionary.MaxSpellPower;
	}

	/// <summary>The user's items of the type, or null when the user has none.</summary>
	public static ItemData GetUserItem(ItemType type)
	{
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			long count;
			if (item.Type == type && CoreBase.Game.User.Items.TryGetValue(item.Id, out count) && count > 0)
			{
				return new ItemData { Id = item.Id, Count = (int)count };
			}
		}
		return null;
	}

	/// <summary>The city's level: its manor's.</summary>
	public static int GetCityLevel(CityData city)
	{
		BuildingData manor = GetBuildingByType(BuildingType.Manor, city.Id);
		return manor == null ? 0 : manor.Level;
	}

	/// <summary>The dictionary's wonder of the id, or a blank one.</summary>
	public static Wonder GetWonderById(int id)
	{
		Wonder wonder;
		return CoreBase.Game.Dictionary.Wonders.TryGetValue(id, out wonder) ? wonder : new Wonder { Id = id };
	}

	/// <summary>Whether the location is a monster den, which yields materials.</summary>
	public static bool IsMonsterResourceLocation(WorldLocationData location)
	{
		return location.Data.Type == LocationType.MonsterDen;
	}

	/// <summary>The city's first building of the type, or null.</summary>
	public static BuildingData GetBuildingByType(BuildingType type, long cityId)
	{
		foreach (BuildingData building in CoreBase.Game.User.GetCity(cityId).Buildings.Values)
		{
			if (building.Id == (int)type)
			{
				return building;
			}
		}
		return null;
	}

	/// <summary>Whether the part of the march shows: always on the user's own, on another's from the watchtower's level for it.</summary>
	public static bool CanShowMarchValue(MarchBaseData march, MarchDataType type)
	{
		BuildingData watchtower = GetBuildingByType(BuildingType.Watchtower, march.CityId);
		return march is MarchData || watchtower != null && watchtower.Level >= WatchtowerLevels[type];
	}

	/// <summary>How many warriors there are of all the units.</summary>
	public static int GetUnitsCount(IEnumerable<UnitData> units)
	{
		int count = 0;
		foreach (UnitData unit in units)
		{
			count += unit.Count;
		}
		return count;
	}

	/// <summary>The bonus of the type that the city's buildings of the type give at their levels, added up.</summary>
	public static float GetBuildingBonusType(long cityId, BuildingType buildingType, BuildingBonusType bonusType)
	{
		float sum = 0;
		foreach (BuildingData building in CoreBase.Game.User.GetCity(cityId).Buildings.Values)
		{
			Level level;
			float value;
			if (building.Id == (int)buildingType && building.Building.Levels.TryGetValue(building.Level, out level) && level.Bonuses.TryGetValue(bonusType, out value))
			{
				sum += value;
			}
		}
		return sum;
	}

	/// <summary>A player's name as lists show it.</summary>
	public static string GetUserName(UserData user)
	{
		return user == null ? string.Empty : user.Name;
	}
}
