/*
 * Chooses the number format for each building bonus in the bonus statistics, and supplies the
 * spacing, separators and container prefab that the detail statistics tiles use.
 */
namespace Veltelix
{
    using DictionaryInfo;
    using UnityEngine;

    /// <inheritdoc />
    public class DetailBonusBuildingsStatistics : global::DetailBonusBuildingsStatistics
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailBonusBuildingsStatistics" /> class.
        /// </summary>
        public DetailBonusBuildingsStatistics()
        {
        }

        /// <inheritdoc />
        protected override string GetPercentString(BuildingType buildingType, BuildingBonusType bonusType)
        {
            // Format strings take the bonus value as {0}. Any building not matched below, or a
            // Market bonus other than the two handled, shows the bare number.
            var percentString = "{0}";
            switch (buildingType)
            {
                case BuildingType.Academy:
                case BuildingType.Storage:
                case BuildingType.Wall:
                case BuildingType.Forge:
                case BuildingType.Manor:
                case BuildingType.PalaceWarrior:
                case BuildingType.Jewelry:
                    percentString = "+{0}%";
                    break;
                // The Watchtower attack-info bonus is a percentage; its other bonuses append the
                // League text, formatted with a space in its placeholder, after the value.
                case BuildingType.Watchtower:
                    if (bonusType == BuildingBonusType.GiveMoreInfoAboutAttack)
                    {
                        percentString = "+{0}%";
                    }
                    else
                    {
                        percentString = "{0}" + string.Format(Language.WatchTower_Dialog.League, " ");
                    }

                    break;
                case BuildingType.Market:
                    if (bonusType == BuildingBonusType.DecreaseOfMarketFee || bonusType == BuildingBonusType.MarchSpeedup)
                    {
                       // For example, a value of 5 gives "5%" for the market fee decrease and
                       // "+5%" for march speedup.
                       percentString = (bonusType == BuildingBonusType.DecreaseOfMarketFee ? string.Empty : "+") + "{0}%";
                    }

                    break;
            }

            return percentString;
        }
    }

    /// <inheritdoc />
    public class DetailStatisticsHelper : IDetailStatisticsHelper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailStatisticsHelper" /> class.
        /// </summary>
        public DetailStatisticsHelper()
        {
        }

        /// <inheritdoc />
        public void AddTileGroupSpacing(DynamicControl layout)
        {
            // Groups are 5 units apart and separators get 15; the optional spacing adds nothing.
            layout.AddChild(new VBorderSpacingControl(5));
        }

        /// <inheritdoc />
        public void AddTileGroupOptionalSpacing(DynamicControl layout)
        {
        }

        /// <inheritdoc />
        public void AddSeparatorSpacing(DynamicControl layout)
        {
            layout.AddChild(new VBorderSpacingControl(15));
        }

        /// <inheritdoc />
        public DetailTilesGroupContainer CreateDetailTilesGroupContainer(string prefabName = "")
        {
            // A null or empty prefab name falls back to the castle town statistic container
            // prefab.
            return new DetailTilesGroupContainer(string.IsNullOrEmpty(prefabName) ? "BuildingsPanel/Castle/DetailTownStatisticContainer" : prefabName);
        }

        /// <inheritdoc />
        public void CreateLineSeparator(DynamicControl layout, DynamicControl parentLayout)
        {
            // The separator is added to the layout before the layout is attached to the parent, so
            // the parent receives the completed group.
            layout.AddChild(new DynamicControl("LineSeparator"));
            parentLayout.AddChild(layout);
        }

        /// <inheritdoc />
        public void CreateGroupSpacing(DynamicControl layout, DynamicControl parentLayout, int height)
        {
            // Same order as CreateLineSeparator, with a spacer of the caller's height instead of a
            // line.
            layout.AddChild(new VBorderSpacingControl(height));
            parentLayout.AddChild(layout);
        }
    }
}
