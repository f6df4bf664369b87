using Braredex.Vikings.Server.API.Dictionary;

/// <summary>Dead warriors of a unit that can be brought back, and how many are chosen.</summary>
public class HospitalUnitResurrectionItem : HospitalUnitItem
{
	public HospitalUnitResurrectionItem(UnitId unitId, int count)
		: base(unitId, count, "HospitalUnitResurrectionItem")
	{
	}
}
