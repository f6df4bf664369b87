/*
 * Shows a report's results in one of three forms chosen by the constructor flags: army details
 * first, then the monster fight, and otherwise the general details of the mail. If both flags are
 * set, the army details win.
 */
using Braredex.Vikings.Server.API;
using Data;

/// <summary>The results of a report: a fight's details, the army of a march (armyDetails), or the hero's fight with a monster.</summary>
public class ReportMailDetails : ReportBlock
{
	private readonly bool _armyDetails;
	private readonly bool _isMonsterAttack;

	public ReportMailDetails(string prefabName)
		: this(false, false, prefabName)
	{
	}

	public ReportMailDetails(bool armyDetails = false, bool isMonsterAttack = false, string prefabName = "ReportMailDetails")
		: base(prefabName)
	{
		_armyDetails = armyDetails;
		_isMonsterAttack = isMonsterAttack;
	}

	protected override void CreateControls()
	{
		Caption = Language.ReportsMoreDetailed_Dialogs.Results;
		if (_armyDetails)
		{
			// The army is built as a plain march toward the mail's location, holding the units of
			// the party that PartyOf returns for Mail.IsAttacker.
			MarchBaseData march = new MarchBaseData { Type = MarchType.March, Target = Language.Locations.Name[(int)Mail.LocationType] };
			march.Units.AddRange(PartyOf(Mail.IsAttacker).Units.List);
			AddChild(IoCSetup.Resolve<ReportArmyDetailsInformation>(march));
		}
		else if (_isMonsterAttack)
		{
			AddChild(IoCSetup.Resolve<ReportHeroMonsterAttack>(Mail.IsAttacker));
		}
		else
		{
			AddChild(IoCSetup.Resolve<ReportMailDetailsInformation>(Mail));
		}
	}
}
