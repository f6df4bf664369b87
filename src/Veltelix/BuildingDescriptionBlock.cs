/*
 * Positions and annotates a building's description after the base refresh. A dictionary building
 * entry, or a building at level 0, keeps the text at the upper position, while a built level adds
 * a colored level line and moves the text lower.
 */
namespace Veltelix
{
    using Data;
    using EZData;
    using UnityEngine;

    /// <inheritdoc />
    public class BuildingDescriptionBlock : global::BuildingDescriptionBlock
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingDescriptionBlock" /> class.
        /// </summary>
        public BuildingDescriptionBlock()
        {
        }

        /// <inheritdoc />
        protected override void BuildingsUpdated()
        {
            base.BuildingsUpdated();

            // Without bound data there is nothing to read, so only the base refresh applies.
            if (this.Data == null)
            {
                return;
            }

            var building = this.Data.Get<global::DictionaryInfo.Building>("building");
            // A dictionary "building" entry takes priority: it returns before "buildingData" is
            // read.
            if (building != null)
            {
                this.DescriptionPos = new Vector3(115, -15, 0);
                return;
            }

            var buildingData = this.Data.Get<BuildingData>("buildingData");

            if (buildingData == null)
            {
                return;
            }

            // Level 0 skips AdditionalInfo entirely, leaving whatever value it already held.
            if (buildingData.Level != 0)
            {
                if (buildingData.Level < buildingData.Building.MaxLevel)
                {
                    // For example, level 3 of 20 passes "3[-][746355]" and "20[-]", so the current
                    // level keeps the [6b3005] color and the maximum switches to the second color.
                    this.AdditionalInfo = string.Format("[6b3005]" + Language.BuildingInfo.LevelOfBuilding, buildingData.Level + "[-][746355]", buildingData.Building.MaxLevel + "[-]");
                }
                else
                {
                    this.AdditionalInfo = string.Format("[6b3005]" + Language.BuildingInfo.LevelBulding, buildingData.Level + "[-][746355]");
                }

                this.DescriptionPos = new Vector3(115, -82, 0);
            }
            else
            {
                this.DescriptionPos = new Vector3(115, -15, 0);
            }
        }
    }
}
