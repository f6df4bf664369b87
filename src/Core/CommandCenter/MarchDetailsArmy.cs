/*
 * Rebuilds a march's army on each units update. The caption carries the total count, and one row
 * per unit is marked as the user's own only for a MarchData. Unlike CommandCenterUnitsBlock, no
 * text is added when the march has no units.
 */
using Data;

/// <summary>A march's army: its warriors by unit under their count.</summary>
public class MarchDetailsArmy : ArmyBaseBlock
{
	protected readonly MarchBaseData _marchBase;

	public MarchDetailsArmy(MarchBaseData march)
		: base("MarchDetailsArmy")
	{
		_marchBase = march;
	}

	public bool IsMyMarch
	{
		get { return _marchBase is MarchData; }
	}

	protected override void UnitsUpdated()
	{
		Caption = Language.CommandCenter_Dialog.NumberOfForces + " " + Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(_marchBase.Units));
		CleanChilds();
		foreach (Data.UnitData unit in _marchBase.Units)
		{
			// Plain UnitData here is the row type inherited from ArmyBaseBlock, while the loop's
			// Data.UnitData is the march's own type.
			AddChild(IoCSetup.Resolve<ArmyUnit>(new UnitData { Unit = unit.Unit, Count = unit.Count }, ArmyUnit.UnitCounterType.Default, false, IsMyMarch, false));
		}
	}
}
