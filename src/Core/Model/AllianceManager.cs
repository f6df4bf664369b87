/// <summary>Alliances as the user sees them.</summary>
public class AllianceManager
{
	/// <summary>Asks the server for an alliance; its answer raises Server.Alliance.AllianceInfo.</summary>
	public void GetAllianceInfo(long allianceId)
	{
		CoreBase.Server.Alliance.Info(allianceId);
	}
}
