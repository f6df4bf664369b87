/*
 * Builds the per-resource groups of another player's grab statistics. Each of the five methods
 * adds the same shape to its group: a separator tile titled with the resource name, four separated
 * rows for worker-eatable, troop-eatable, troop-stealable and maximum stealable amounts, an
 * unseparated tech-level row, and 10 units of group spacing. Captions come from
 * Language.Information_AboutOtherPlayers_Dialog.Statistics_List, and the index for the same row
 * shifts by one between resources.
 */
namespace Veltelix
{
    using Braredex.Vikings.Server.API;

    /// <inheritdoc />
    public class DetailOtherGrabResourcesStatistics : global::DetailOtherGrabResourcesStatistics
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailOtherGrabResourcesStatistics" /> class.
        /// </summary>
        public DetailOtherGrabResourcesStatistics()
        {
        }

        /// <inheritdoc />
        protected override void CreateFoodStatistics(DetailStatistics.StatisticGroupType groupType)
        {
            // The resource name heads the group, and each row below is keyed by the StatisticType
            // passed with its caption.
            this.CreateSeparatorTile(groupType, Language.Common.Food);
            // Food row captions use indices 44, 49, 54, 59 and 64, a step of five per row.
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleFoodEatableByWorker, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[44]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleFoodEatableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[49]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleFoodStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[54]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.MaxFoodStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[59]);
            // The last row uses CreateItemTile instead of CreateItemTileWithSeparator, so the
            // group ends without the separated form.
            this.CreateItemTile(groupType, StatisticType.TechLevelStrengthenStorageRobsFood, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[64], false);
            // Ten units of spacing close the group, passed with an empty string argument.
            this.CreateGroupSpacing(groupType, 10, string.Empty);
        }

        /// <inheritdoc />
        protected override void CreateWoodStatistics(DetailStatistics.StatisticGroupType groupType)
        {
            this.CreateSeparatorTile(groupType, Language.Common.Wood);
            // Wood captions sit one index below food's: 43, 48, 53, 58, 63.
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleWoodEatableByWorker, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[43]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleWoodEatableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[48]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleWoodStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[53]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.MaxWoodStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[58]);
            // Same closing row as in the other groups: the tech-level storage row, without the
            // separated variant.
            this.CreateItemTile(groupType, StatisticType.TechLevelStrengthenStorageRobsWood, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[63], false);
            this.CreateGroupSpacing(groupType, 10, string.Empty);
        }

        /// <inheritdoc />
        protected override void CreateMetalStatistics(DetailStatistics.StatisticGroupType groupType)
        {
            this.CreateSeparatorTile(groupType, Language.Common.Metal);
            // Metal captions sit one index above food's: 45, 50, 55, 60, 65.
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleMetalEatableByWorker, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[45]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleMetalEatableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[50]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleMetalStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[55]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.MaxMetalStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[60]);
            this.CreateItemTile(groupType, StatisticType.TechLevelStrengthenStorageRobsMetal, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[65], false);
            this.CreateGroupSpacing(groupType, 10, string.Empty);
        }

        /// <inheritdoc />
        protected override void CreateStoneStatistics(DetailStatistics.StatisticGroupType groupType)
        {
            this.CreateSeparatorTile(groupType, Language.Common.Stone);
            // Stone takes the lowest indices (42, 47, 52, 57, 62), so the caption index order does
            // not match the order of these methods.
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleStoneEatableByWorker, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[42]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleStoneEatableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[47]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleStoneStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[52]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.MaxStoneStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[57]);
            this.CreateItemTile(groupType, StatisticType.TechLevelStrengthenStorageRobsStone, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[62], false);
            // Each group ends with the same 10-unit spacing, so changing it here alone makes the
            // stone gap differ from the rest.
            this.CreateGroupSpacing(groupType, 10, string.Empty);
        }

        /// <inheritdoc />
        protected override void CreateSilverStatistics(DetailStatistics.StatisticGroupType groupType)
        {
            this.CreateSeparatorTile(groupType, Language.Common.Silver);
            // Silver rows use the Money statistic types, with captions 46, 51, 56, 61 and 66, the
            // highest of the five resources.
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleMoneyEatableByWorker, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[46]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleMoneyEatableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[51]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.PossibleMoneyStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[56]);
            this.CreateItemTileWithSeparator(groupType, StatisticType.MaxMoneyStealableByTroops, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[61]);
            // Silver's tech-level row reads TechLevelStrengthenStorageRobsMoney, matching the
            // Money types above.
            this.CreateItemTile(groupType, StatisticType.TechLevelStrengthenStorageRobsMoney, Language.Information_AboutOtherPlayers_Dialog.Statistics_List[66], false);
            this.CreateGroupSpacing(groupType, 10, string.Empty);
        }
    }
}
