/*
 * Replaces the open hero skills row in the military statistics with a separator-style tile.
 */
namespace Veltelix
{
    using Braredex.Vikings.Server.API;

    /// <inheritdoc />
    internal class DetailMilitaryHeroStatistics : global::DetailMilitaryHeroStatistics
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailMilitaryHeroStatistics" /> class.
        /// </summary>
        public DetailMilitaryHeroStatistics()
        {
        }

        /// <inheritdoc />
        protected override void CreateAmountOpenSkills(DetailStatistics.StatisticGroupType groupType)
        {
            // Reads the current city's hero skill count from CoreBase.Game.User, passes it through
            // Helper.FormatNumberWithSeparator with a comma argument, and leaves the last text
            // column empty.
            this.CreateBuildingTileSeparator(groupType, Language.Stronghold_Statistics_Miscellaneous_Screen.AmountOpenHeroSkillsStatistics, Helper.FormatNumberWithSeparator(CoreBase.Game.User.CurrentCity.Hero.Skills.Count, 0, ",", false), string.Empty, true);
        }
    }
}
