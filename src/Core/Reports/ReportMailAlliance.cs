/// <summary>A side of a report that is an alliance (a fortress, a new town): the alliance's name stands for the player's.</summary>
public class ReportMailAlliance : ReportMailUser
{
	public ReportMailAlliance(bool attacker, string prefabName = "ReportMailAlliance")
		: base(attacker, prefabName)
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Name = StatsMainBlock.AllianceName(Party.User.Alliance);
	}
}
