/*
 * Rebuilds the list of requirements for training the selected unit in the user's current city
 * whenever units update, clearing the old rows first.
 */
using Data;

namespace Veltelix
{
    public class BarrackRequirementsBlock : global::BarrackRequirementsBlock
    {
        protected override void UnitsUpdated()
        {
            base.UnitsUpdated();

            CleanChilds();

            RequirementsText = Language.Units_Dialog.RequirementsForTrainingWarrior;

            CityData cityData = CoreBase.Game.User.CurrentCity;

            var unitId = Data.Get<Braredex.Vikings.Server.API.Dictionary.UnitId>("unitId");
            // With no unit selected the method stops before setting Visible, so the block's
            // visibility stays as it was.
            if (unitId == Braredex.Vikings.Server.API.Dictionary.UnitId.None)
            {
                return;
            }

            var item = CoreBase.Game.Dictionary.Units[unitId];

            var unitCondition = DataHelper.GetUpgradeProblems(cityData.Id, item, 1, 1f);

            // Rows are filled only when something is missing, but the block is made visible either
            // way.
            if (unitCondition.Requirements.Count != 0)
            {
                FillRequirements(unitCondition);
            }

            Visible = true;
        }
    }
}
