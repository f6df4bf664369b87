namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>Who competes: clans (alliances) against each other, or each jarl for himself.</summary>
	public enum CompetitionsType
	{
		ClansTournament,
		Personal
	}
}
