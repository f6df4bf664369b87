using System.Collections.Generic;
using Data;
using DictionaryInfo;

/// <summary>
/// The bonuses the town's buildings give at their levels, under each building's name; the resource
/// buildings' production and capacities show in the resources' details instead.
/// </summary>
public class DetailBonusBuildingsStatistics : DetailStatistics
{
	public DetailBonusBuildingsStatistics()
		: base("DetailBonusBuildingsStatistics")
	{
	}

	protected override void Fill()
	{
		foreach (BuildingData building in Town.Buildings.Values)
		{
			Level level;
			if (!building.Building.Levels.TryGetValue(building.Level, out level))
			{
				continue;
			}
			bool headed = false;
			foreach (KeyValuePair<BuildingBonusType, float> bonus in level.Bonuses)
			{
				if (bonus.Key >= BuildingBonusType.ResourceProduction)
				{
					continue;
				}
				if (!headed)
				{
					CreateSeparatorTile(StatisticGroupType.Bonuses, Language.Buildings.Name[building.Id]);
					headed = true;
				}
				CreateItemTile(StatisticGroupType.Bonuses, LanguageHelper.GetDescriptionByBuildingBonusType(bonus.Key), string.Format(GetPercentString((BuildingType)building.Id, bonus.Key), Helper.FormatNumberWithSeparator(bonus.Value)), false, false);
			}
		}
	}

	/// <summary>The format of the bonus's value, "{0}" standing for the number.</summary>
	protected virtual string GetPercentString(BuildingType buildingType, BuildingBonusType bonusType)
	{
		return "{0}";
	}
}
