namespace Braredex.Vikings.Server.API
{
	/// <summary>A figure of an alliance's battle statistics; a ratio is computed from the two before it.</summary>
	public enum AllianceStatisticsType
	{
		DestroyedForces,
		LostForces,
		RatioKillsDeaths,
		DestroyedTraps,
		DestroyedCities,
		Wins,
		Defeats,
		RatioWinsDefeats
	}
}
