/*
 * Army unit view that shows each unit's round icon as its image; the constructor passes every
 * argument straight to the base control, so counter type and the detail, ownership and dismissal
 * flags behave as there.
 */
using UnityEngine;

using Data;

using EZData;

using DataBaseController;

using Braredex.Vikings.Server.API.Dictionary;

using UI;

namespace Veltelix
{
	public class ArmyUnit : global::ArmyUnit
	{
		public ArmyUnit(ArmyBaseBlock.UnitData unit,
		                global::ArmyUnit.UnitCounterType counterType = UnitCounterType.Default,
		                bool showDetails = false,
		                bool isMyUnit = false,
		                bool isDismissal = false) :
				base(unit, counterType, showDetails, isMyUnit, isDismissal)
		{
		}

		protected override void SetUnitImage(DictionaryInfo.Unit unit)
		{
			SetImage(TextureProperty,
			         unit.RoundIcon);
		}
	}
}
