/*
 * Heads the block with the reinforcement's total warriors and lists one ArmyUnit per unit of it.
 * The list is rebuilt from the shared reinforcement data each time UnitsUpdated runs.
 */
using Data;

/// <summary>A reinforcement's warriors by unit under their count.</summary>
public class ReinforceArmyUnitsBlock : ArmyBaseBlock
{
	protected readonly ReinforceData _reinforce;

	public ReinforceArmyUnitsBlock(ReinforceData reinforce, string prefabName = "ReinforceArmyUnitsBlock")
		: base(prefabName)
	{
		_reinforce = reinforce;
	}

	protected override void UnitsUpdated()
	{
		Caption = Language.Embassy_Dialog.ForcesInReinforcements + " " + Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(_reinforce.Units));
		// Clears the old rows first, so a repeated update replaces the list instead of adding to
		// it.
		CleanChilds();
		foreach (Data.UnitData unit in _reinforce.Units)
		{
			// Each row gets a new UnitData built from the unit's Unit and Count, shown with the
			// default counter.
			AddChild(IoCSetup.Resolve<ArmyUnit>(new UnitData { Unit = unit.Unit, Count = unit.Count }, ArmyUnit.UnitCounterType.Default, false, false, false));
		}
	}
}
