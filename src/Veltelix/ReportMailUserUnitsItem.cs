/*
 * Shows one unit in a battle report with the unit's round icon and fixed first and second color
 * tags.
 */
using Data;

namespace Veltelix
{
	public class ReportMailUserUnitsItem : global::ReportMailUserUnitsItem
	{
		public ReportMailUserUnitsItem(UnitData unit, bool attacker, bool unitViewIsSimple,
									   int unitTotal = -1, int unitLost = -1, bool isMyUnit = false)
			: base(unit, attacker, unitViewIsSimple, unitTotal, unitLost, isMyUnit)
		{
		}

		protected override void SetUnitIcon()
		{
			SetImage(ImageProperty, _unit.Unit.RoundIcon);
		}

		protected override string GetFirstColor()
		{
			return "[a22d0a]";
		}

		protected override string GetSecondColor()
		{
			return "[304f1c]";
		}
	}
}
