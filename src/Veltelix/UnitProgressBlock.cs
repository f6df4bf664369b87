/*
 * Sets the training progress block's title to the number of the selected unit being trained in its
 * city.
 */
using Data;
using UnityEngine;

namespace Veltelix
{
    public class UnitProgressBlock : global::UnitProgressBlock
    {
        public UnitProgressBlock() : base("BuildingsPanel/Barrack/Train/BarrackUnitTrainProgressBlock")
        {
            
        }

        protected override void UnitsUpdated()
        {
            base.UnitsUpdated();

            var unitId = Data.Get<Braredex.Vikings.Server.API.Dictionary.UnitId>("unitId");
            if (unitId == Braredex.Vikings.Server.API.Dictionary.UnitId.None)
            {
                return;
            }

            var unitData = DataHelper.GetUnitQueueData(Data.CityId, unitId);
            if (unitData == null)
            {
                return;
            }

            // The localized Training text is used as the format string, so it must supply the
            // placeholder that receives the colour-tagged count. With no unit or no queue entry,
            // the title is left as it was.
            Title = string.Format("[909bb0]" + Language.Barracks_Dialog.Training + "[-]",
                "[C6C2C2]" + Helper.FormatNumberWithSeparator(unitData.Count, 0, ",", false) + "[-]");
        }
    }
}
