/*
 * Fills the resource statistics screen with capacity rows for a resource building type and for
 * storage, header tiles for the building and warrior tables, and one row per building or unit with
 * colored values. Capacities come from DataHelper.GetBuildingBonusType for the current city, keyed
 * by a bonus type that static helpers on the base class choose from the building type or from this
 * screen's resource type.
 */
namespace Veltelix
{
    using System;
    using DictionaryInfo;

    /// <inheritdoc />
    public class DetailResourcesStatistics : global::DetailResourcesStatistics
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailResourcesStatistics" /> class.
        /// </summary>
        public DetailResourcesStatistics()
        {
        }

        /// <inheritdoc />
        protected override void CreateBuildingItem(DetailStatistics.StatisticGroupType groupType, BuildingType buildingType)
        {
            // The caption comes from GetTextByBuildingType, so a type outside its five cases
            // yields an empty caption while the capacity value is still shown.
            this.CreateItemTile(groupType, GetTextByBuildingType(buildingType), Helper.FormatNumberWithSeparator(DataHelper.GetBuildingBonusType(this.Data.CityId, buildingType, global::DetailResourcesStatistics.GetBuildingBonusTypeCapacity(buildingType)), 0, ",", false), false, false);
        }

        /// <inheritdoc />
        protected override void CreateStorageItem(DetailStatistics.StatisticGroupType groupType)
        {
            // Storage capacity depends on which resource this screen shows: this.Type selects the
            // bonus type, while the building is always Storage.
            this.CreateItemTile(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.TreasuryCapacity, Helper.FormatNumberWithSeparator(DataHelper.GetBuildingBonusType(this.Data.CityId, BuildingType.Storage, global::DetailResourcesStatistics.GetBuildingBonusTypeResourceCapacity(this.Type)), 0, ",", false), false, false);
        }

        /// <inheritdoc />
        protected override void CreateResourceBuildingTile(DetailStatistics.StatisticGroupType groupType)
        {
            this.CreateBuildingTileSeparator(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.Building, Language.Stronghold_Statistics_AnyResourse_Screen.Production, Language.Stronghold_Statistics_AnyResourse_Screen.Level, true);
        }

        /// <inheritdoc />
        protected override void CreateSecondaryBuildingTile(DetailStatistics.StatisticGroupType groupType, DictionaryInfo.Building building, Data.BuildingData buildingData, float gain)
        {
            // Building names are looked up by building.Id. Gain and level are wrapped in 461e1a
            // color tags, and the level is not passed through the number formatter.
            this.CreateBuildingTile(groupType, Language.Buildings.Name[building.Id], "[461e1a]" + Helper.FormatNumberWithSeparator(gain, 0, ",", false) + "[-]", "[461e1a]" + buildingData.Level + "[-]", false);
        }

        /// <inheritdoc />
        protected override void CreateUnitBuildingTile(DetailStatistics.StatisticGroupType groupType)
        {
            this.CreateBuildingTileSeparator(groupType, Language.Stronghold_Statistics_AnyResourse_Screen.TypeOfWarriors, Language.Stronghold_Statistics_AnyResourse_Screen.Consumption, Language.Stronghold_Statistics_AnyResourse_Screen.Number, true);
        }

        /// <inheritdoc />
        protected override void CreateSecondaryUnitTile(DetailStatistics.StatisticGroupType groupType, DictionaryInfo.Unit unit, int unitsUpkeep, int count)
        {
            // Upkeep is prefixed with a minus inside b91d08, the hex that
            // ResourceStatisticsTileConst names red, so it reads as consumption. The unit count
            // uses the 461e1a color.
            this.CreateBuildingTile(groupType, unit.Name, "[b91d08]-" + Helper.FormatNumberWithSeparator(unitsUpkeep, 0, ",", false) + "[-]", "[461e1a]" + Helper.FormatNumberWithSeparator(count, 0, ",", false) + "[-]", false);
        }

        /// <summary>
        /// Maps the five resource-producing building types to their capacity captions; any other
        /// type returns an empty string instead of throwing.
        /// </summary>
        private static string GetTextByBuildingType(BuildingType type)
        {
            switch (type)
            {
                case BuildingType.Food:
                    return Language.Stronghold_Statistics_AnyResourse_Screen.FarmsCapacity;
                case BuildingType.Metal:
                    return Language.Stronghold_Statistics_AnyResourse_Screen.MinesCapacity;
                case BuildingType.Stone:
                    return Language.Stronghold_Statistics_AnyResourse_Screen.StoneQuarriesCapacity;
                case BuildingType.Wood:
                    return Language.Stronghold_Statistics_AnyResourse_Screen.LumberMillsCapacity;
                case BuildingType.Manor:
                    return Language.Stronghold_Statistics_AnyResourse_Screen.HousesCapacity;
                default:
                    return string.Empty;
            }
        }
    }
}
