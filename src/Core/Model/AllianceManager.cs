/// <summary>Alliances as the user sees them.</summary>
public class AllianceManager
{
	/// <summary>Asks the server for an alliance; its answer raises Server.Alliance.AllianceInfo on the next frame.</summary>
	public void GetAllianceInfo(long allianceId)
	{
		Helper.Wait1Frame(() => CoreBase.Server.Alliance.Info(allianceId));
	}
}
