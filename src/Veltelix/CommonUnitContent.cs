/*
 * Unit content for buildings, using the base-and-top-border prefab. It adds a top border, a
 * 9-pixel spacer after the description, and a 7-pixel bottom spacer around the scroll, and leaves
 * two spacing hooks empty. Scouts get their own power block; every other unit type gets the
 * standard one, and both are followed by the characteristics block. CheckRequirementsForUnit
 * decides from the unit id, the city queue and the upgrade problems.
 */
using Data;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class CommonUnitContent : global::CommonUnitContent
    {
        public CommonUnitContent()
            : base("EmptyControlWithBackgroundAndTopBorder")
        {
        }
        protected override void BeforeScrollSpacing()
        {
            AddChild(new TopBorderControl());
        }

        protected override void UnitDescriptionSpacing()
        {
            _scroll.AddChild(new VBorderSpacingControl(9));
        }

        protected override void AfterBarrackTrainingSpacing()
        {

        }

        protected override void AddAfterScrollSpacing()
        {
            
        }
        protected override bool CheckRequirementsForUnit()
        {
            CityData city = CoreBase.Game.User.CurrentCity;

            // The unit id comes from the control's Data store; an invalid id returns false at
            // once.
            var unitId = Data.Get<UnitId>("unitId");
            if(unitId == UnitId.Invalid)
                return false;

            DictionaryInfo.Unit unit = CoreBase.Game.Dictionary.Units[unitId];

            if(unit != null)
            {
                string queueKey = string.Empty;

                // A unit already in the city's queue returns false. If the dictionary gives no
                // unit, the queue search is skipped and the problems check still runs.
                foreach(var pair in city.UnitsQueue)
                {
                    if(pair.Value.Id == unit.Id)
                    {
                        queueKey = pair.Key;
                        break;
                    }
                }

                if(!string.IsNullOrEmpty(queueKey))
                    return false;
            }

            var condition = DataHelper.GetUpgradeProblems(city.Id, unit, 1, 1.0f);

            // The result is true only when GetUpgradeProblems lists at least one requirement for
            // one unit at factor 1.0; with none it is false.
            if(condition.Requirements.Count == 0)
                return false;

            return true;
        }

        protected override void AddUnitBlocks(UnitType unitType)
        {
            if(unitType == UnitType.Scout)
            {
                _scroll.AddChild(new BarrackScoutPowerBlock());
            }
            else
            {
                _scroll.AddChild(new BarrackUnitPowerBlock("BuildingsPanel/Barrack/Unit/BarrackUnitPowerBlock"));
            }

            _scroll.AddChild(new BarrackCharacteristicsBlock());
        }

        protected override void AddScrollSpacing(DynamicControl layout)
        {
            layout.AddChild(new SpacingControl(0, 7));
        }
    }
}
