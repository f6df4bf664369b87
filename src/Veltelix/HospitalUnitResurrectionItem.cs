/*
 * Resurrection unit item that shows the unit's round icon.
 */
using Braredex.Vikings.Server.API.Dictionary;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class HospitalUnitResurrectionItem : global::HospitalUnitResurrectionItem
	{
		public HospitalUnitResurrectionItem(UnitId unitId, int count) : base(unitId, count)
		{
		}

		protected override void SetUnitImage(DictionaryInfo.Unit unit)
		{
			SetImage(ImageProperty, unit.RoundIcon, false);
		}
	}
}
