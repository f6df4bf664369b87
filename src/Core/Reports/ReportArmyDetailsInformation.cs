/*
 * Lists a march's army in a report. The caption gives the target and the total count of all units.
 * Below it comes one army unit row per unit, with a separator gap between rows and a block gap
 * above and below.
 */
using System.Linq;
using Data;

/// <summary>The army of a march in a report: how many warriors went to where, and each unit.</summary>
public class ReportArmyDetailsInformation : ReportBlock
{
	private readonly MarchBaseData _march;

	public ReportArmyDetailsInformation(MarchBaseData marchData, string prefabName = "ReportArmyDetailsInformation")
		: base(prefabName)
	{
		_march = marchData;
	}

	protected override void CreateControls()
	{
		Caption = _march.Target + ": " + Language.ReportsMoreDetailed_Dialogs.Forces + " " + Helper.FormatNumberWithSeparator(_march.Units.Sum(u => u.Count));
		AddBlockSpacing();
		for (int i = 0; i < _march.Units.Count; i++)
		{
			// The i > 0 test puts gaps only between rows, e.g. three units get two separators.
			if (i > 0)
			{
				AddSeparatorSpacing();
			}
			AddChild(IoCSetup.Resolve<ArmyUnit>(new ArmyBaseBlock.UnitData { Unit = _march.Units[i].Unit, Count = _march.Units[i].Count }, ArmyUnit.UnitCounterType.Default, false, true, false));
		}
		AddBlockSpacing();
	}

	protected virtual void AddBlockSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddSeparatorSpacing()
	{
		AddChild(new SpacingControl(0, 4));
	}
}
