/*
 * Sets the unit picture from the unit's round icon; the unit id and count go unchanged to the base
 * constructor.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class BarrackFullControl : global::BarrackFullControl
	{
		#region Method(s) : Instantiations

		public BarrackFullControl(UnitId unitId, int count) : base(unitId, count)
		{}

		protected override void SetUnitImage(DictionaryInfo.Unit unit)
		{
			SetImage(ImageProperty, unit.RoundIcon);
		}
		#endregion
	}
}
